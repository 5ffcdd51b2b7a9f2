/*
 * Renders one Linux settings element as nested HTML lists on runtime.Output.
 * WriteLinuxAnnotatedAttributes opens a list and writes an item for each attribute, adding a unit
 * or label note where one applies. It then hands the same context through
 * ForwardToLinuxAnnotatedChildSettings to WriteLinuxAnnotatedChildSettings, which writes an item
 * and a sub-list for each child element; only after that is the outer list closed. The forwarders
 * take the twenty link lists in one order and pass them on reversed, and the lists themselves are
 * only passed along, never read here. Each method here closes every element it opens, which keeps
 * the single output stream balanced.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat
{
    /// <summary>
    /// Passes the twenty lists on in reverse of its own declaration order, AVDefLink first and
    /// LinuxAVCmdScanOpt last. WriteLinuxScanOptionLinks must declare them in that order, or the
    /// lists bind to the wrong names.
    /// </summary>
    private static void ForwardToLinuxScanOptionLinks(XmlQueryRuntime runtime, XPathNavigator initialContext, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
    {
        XmlQueryOutput output = runtime.Output;
        WriteLinuxScanOptionLinks(runtime, initialContext, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
    }

    /// <summary>
    /// Writes one list item per kept attribute of initialContext, in attribute order, then the
    /// child-element items, all inside a single UL. An element with neither attributes nor child
    /// elements still yields an empty UL.
    /// </summary>
    private static void WriteLinuxAnnotatedAttributes(XmlQueryRuntime runtime, XPathNavigator initialContext, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("UL");
        AttributeIterator attributeIterator = default;
        XmlQueryNodeSequence sequence = default;
        // AttributeIterator walks only initialContext's own attributes, not those of its
        // descendants.
        attributeIterator.Create(initialContext);
        while (attributeIterator.MoveNext())
        {
            XPathNavigator attribute = attributeIterator.Current;
            // The qualified name, such as "ns:Created" when a prefix exists, is what every test
            // below compares against, so a prefixed attribute never matches bare names like
            // "Created".
            string attributeName = (attribute.Prefix.Length != 0) ? (attribute.Prefix + ":" + attribute.LocalName) : attribute.LocalName;
            // Name, and anything whose qualified name starts with Lock or ApplyMode, is left out
            // of the list. StartsWith is case-sensitive, so a lowercase name such as "locked" is
            // not filtered here.
            if (string.Equals(attributeName, "Name") || XsltFunctions.StartsWith(attributeName, "Lock") || XsltFunctions.StartsWith(attributeName, "ApplyMode"))
            {
                continue;
            }
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(attributeName);
            output.WriteEndElementUnchecked("I");
            output.WriteStringUnchecked(": ");
            // The raw value is always written first; the checks below only append a note after it,
            // and since the names differ, at most one of them matches.
            output.WriteStringUnchecked(attribute.Value);
            if (string.Equals(attributeName, "Created"))
            {
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (epoch; seconds since 1970)");
                output.WriteEndElementUnchecked("I");
            }
            if (string.Equals(attributeName, "MinOfDay"))
            {
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                WriteTime(runtime, attribute);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            if (string.Equals(attributeName, "ScanUptoSeconds"))
            {
                // The value is treated as seconds: the raw number is followed by " seconds ", then
                // WriteDuration's rendering in parentheses.
                output.WriteStringUnchecked(" seconds ");
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("(");
                // CreateOrReuse refills the one sequence kept across the loop with just this
                // attribute node, so WriteDuration gets a one-item sequence plus the attribute
                // name.
                sequence = XmlQueryNodeSequence.CreateOrReuse(sequence, attribute);
                WriteDuration(runtime, sequence, attributeName);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            if (string.Equals(attributeName, "DayOfWeek"))
            {
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                // As with MinOfDay, WriteWeekday gets the attribute node and its output is placed
                // inside " (...)".
                WriteWeekday(runtime, attribute);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // These four checks only append a unit word after the raw value; no conversion is
            // done, so "3" becomes "3 hours" or "3 days".
            if (string.Equals(attributeName, "TimeWindowDaily"))
            {
                output.WriteStringUnchecked(" hours");
            }
            if (string.Equals(attributeName, "TimeWindowWeekly"))
            {
                output.WriteStringUnchecked(" days");
            }
            if (string.Equals(attributeName, "TimeWindowMonthly"))
            {
                output.WriteStringUnchecked(" days");
            }
            if (string.Equals(attributeName, "AccessWindow"))
            {
                output.WriteStringUnchecked(" days");
            }
            if (string.Equals(attributeName, "ScanTuning"))
            {
                if (XsltConvert.ToDouble(attribute.Value) == 0d)
                {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Best Scan Performance)");
                    output.WriteEndElementUnchecked("I");
                }
                if (XsltConvert.ToDouble(attribute.Value) == 5d)
                {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Balanced Performance)");
                    output.WriteEndElementUnchecked("I");
                }
                if (XsltConvert.ToDouble(attribute.Value) == 10d)
                {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Best Application Performance)");
                    output.WriteEndElementUnchecked("I");
                }
            }
            // Called for every listed attribute after any note and before the LI is closed, so its
            // output lands inside the same item.
            WriteApplyModeAndLock(runtime, attribute, attributeName);
            output.WriteEndElement();
        }
        // Child element items go inside the same UL, after all attribute items, and the UL is
        // closed only once they are written.
        ForwardToLinuxAnnotatedChildSettings(runtime, initialContext, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
        output.WriteEndElement();
    }

    /// <summary>
    /// Receives the lists in the order WriteLinuxAnnotatedAttributes passed them and reverses them
    /// again. This restores the declaration order of WriteLinuxAnnotatedChildSettings, so each list
    /// still reaches the parameter of the same name.
    /// </summary>
    private static void ForwardToLinuxAnnotatedChildSettings(XmlQueryRuntime runtime, XPathNavigator initialContext, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt)
    {
        XmlQueryOutput output = runtime.Output;
        WriteLinuxAnnotatedChildSettings(runtime, initialContext, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }

    /// <summary>
    /// For each child element of initialContext, writes an LI with the element's name and value,
    /// then a sibling UL describing that element's attributes. Only direct element children are
    /// visited; text and comment children are skipped.
    /// </summary>
    private static void WriteLinuxAnnotatedChildSettings(XmlQueryRuntime runtime, XPathNavigator initialContext, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
    {
        NodeKindContentIterator nodeKindContentIterator = default;
        ElementContentIterator elementContentIterator = default;
        ElementContentIterator elementContentIterator2 = default;
        AttributeIterator attributeIterator = default;
        XPathNavigator xPathNavigator = default;
        XPathNavigator xPathNavigator2 = default;
        XmlQueryItemSequence o = default;
        XmlQueryOutput output = runtime.Output;
        nodeKindContentIterator.Create(initialContext, XPathNodeType.Element);
        while (nodeKindContentIterator.MoveNext())
        {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // Elements with these five names are shown as a comma list of their child values
            // instead of the whole element text.
            if (string.Equals((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName, "ExtensionsList") || string.Equals((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName, "SelectedExtensionsList") || string.Equals((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName, "Folders") || string.Equals((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName, "Recipients") || string.Equals((nodeKindContentIterator.Current.Prefix.Length != 0) ? (nodeKindContentIterator.Current.Prefix + ":" + nodeKindContentIterator.Current.LocalName) : nodeKindContentIterator.Current.LocalName, "FileListingDetails"))
            {
                // All children with the first name are written before any with the second, so
                // mixed children appear grouped by name, not in document order. Every value gets
                // ", " after it; children "a" and "b" give "a, b, ".
                elementContentIterator.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (elementContentIterator.MoveNext())
                {
                    output.WriteStringUnchecked(elementContentIterator.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                elementContentIterator2.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (elementContentIterator2.MoveNext())
                {
                    output.WriteStringUnchecked(elementContentIterator2.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            else
            {
                // For any other element, Value is the concatenated text of all its descendants, so
                // nested child text runs together with no separator.
                output.WriteStringUnchecked(nodeKindContentIterator.Current.Value);
            }
            output.WriteEndElement();
            // This UL follows the closed LI rather than nesting inside it, and is written even
            // when the element has no attributes, giving an empty list.
            output.WriteStartElementLocalName("UL");
            attributeIterator.Create(nodeKindContentIterator.Current);
            while (attributeIterator.MoveNext())
            {
                // A lowercase "locked" attribute produces an apply-mode note that is written
                // straight into the UL, not inside an LI.
                if (string.Equals((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "locked"))
                {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    xPathNavigator = SyncToNavigator(xPathNavigator, attributeIterator.Current);
                    // MoveToParent from an attribute lands on its owner element, whose attribute
                    // with name index 160 supplies the text after "(ApplyMode: "; that text is
                    // empty when the attribute is absent.
                    output.WriteStringUnchecked(xPathNavigator.MoveToParent() ? ((!(xPathNavigator2 = SyncToNavigator(xPathNavigator2, xPathNavigator)).MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) ? "" : xPathNavigator2.Value) : "");
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(attributeIterator.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // This is the same filter as in WriteLinuxAnnotatedAttributes, plus an explicit
                // "locked" test, because the case-sensitive Lock prefix check does not catch it.
                if (!string.Equals((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "Name") && !XsltFunctions.StartsWith((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "Lock") && !XsltFunctions.StartsWith((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "ApplyMode") && !string.Equals((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "locked"))
                {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName);
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(": ");
                    output.WriteStringUnchecked(attributeIterator.Current.Value);
                    if (string.Equals((attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName, "MaxPauseMinutes"))
                    {
                        output.WriteStringUnchecked(" minutes ");
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // Converts minutes to seconds before WriteDuration: 30 becomes 1800, while
                        // -1 is passed through unchanged instead of becoming -60. A non-numeric
                        // value converts to NaN and stays NaN after the multiplication.
                        o = XmlQueryItemSequence.CreateOrReuse(o, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(attributeIterator.Current.Value) == -1 ? -1 : XsltConvert.ToDouble(attributeIterator.Current.Value) * 60, 1, runtime));
                        WriteDuration(runtime, o, (attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName);
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                    // Called for each listed attribute before its LI closes, so the lock details
                    // appear inside that item.
                    WriteApplyModeAndLock(runtime, attributeIterator.Current, (attributeIterator.Current.Prefix.Length != 0) ? (attributeIterator.Current.Prefix + ":" + attributeIterator.Current.LocalName) : attributeIterator.Current.LocalName);
                    output.WriteEndElement();
                }
            }
            output.WriteEndElement();
        }
    }

    /// <summary>
    /// Uses the same reversal as ForwardToLinuxScanOptionLinks: WriteLinuxChildSettings must
    /// declare the lists starting with AVDefLink, or they bind to the wrong names.
    /// </summary>
    private static void ForwardToLinuxChildSettings(XmlQueryRuntime runtime, XPathNavigator initialContext, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
    {
        XmlQueryOutput output = runtime.Output;
        WriteLinuxChildSettings(runtime, initialContext, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
    }
}
