/*
 * Renders XML settings nodes as HTML lists through the runtime's XmlQueryOutput.
 * WriteMacListSettings and WriteMacListSettingsWithAttributes each write one LI per child element
 * of the context node. Each LI is followed by a UL of that element's attributes, where Name,
 * Lock*, ApplyMode* and locked are left out and a locked attribute adds an ApplyMode/Lock note
 * instead. WriteOtherSettings writes a location-tagged H4 heading. Those two and the three
 * forwarders pass the same set of navigator lists on to other writers, reordering them by
 * parameter name. No state is shared between calls, because every method creates its own iterators
 * and navigators.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Xml.Schema;

public static partial class SEP11_Serdef_dat {

    /// <summary>
    /// Writes one LI per child element of the given node: the qualified name in italics, then its
    /// value or joined list items. A UL of that element's attributes follows from WriteMacAnnotatedAttributeList. Elements with
    /// no children write nothing. The parameter lists are passed on to WriteMacAnnotatedAttributeList in a different order, so
    /// arguments must stay matched by name, not position.
    /// </summary>
    private static void WriteMacListSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        // Five separate iterators are needed because the list branch runs up to four passes over
        // each child element, and one of them is nested inside another.
        NodeKindContentIterator iter = new NodeKindContentIterator();
        ElementContentIterator itemIter = new ElementContentIterator();
        ElementContentIterator entryIter = new ElementContentIterator();
        ElementContentIterator listValueIter = new ElementContentIterator();
        ElementContentIterator listValueItemIter = new ElementContentIterator();
        // Every write goes to this one output object, so the order of the calls below is exactly
        // the order of the markup produced.
        XmlQueryOutput output = runtime.Output;
        // XPathNodeType.Element limits the loop to element children, so text, comment and
        // processing-instruction children of the context never get an LI.
        iter.Create(context, XPathNodeType.Element);
        while (iter.MoveNext()) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            // The displayed name is prefix, colon, local name, with no colon when the prefix is
            // empty. So prefix "ns" and local name "Items" give "ns:Items", and an unprefixed
            // element gives just "Items".
            output.WriteStringUnchecked(iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // The match is on the full qualified name. A prefixed element such as "ns:Folders"
            // therefore fails every test and takes the plain-value branch below.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("ExtensionsList") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("SelectedExtensionsList") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Folders") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Recipients") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("FileListingDetails") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Items")) {

                // The first pass writes the value of each child matching atomized name index 3 in
                // namespace index 1. Every value is followed by ", ", so items "a" and "b" render
                // as "a, b, ".
                itemIter.Create(iter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (itemIter.MoveNext()) {
                    output.WriteStringUnchecked(itemIter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                // The second pass does the same for children matching atomized name index 259. Its
                // output is appended after the first pass, not merged into document order.
                entryIter.Create(iter.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (entryIter.MoveNext()) {
                    output.WriteStringUnchecked(entryIter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                // The third pass looks one level deeper: for each child matching name index 274,
                // it writes that child's own index-3 children. Output is grouped by pass. With one
                // index-259 child "x" before one index-3 child "y", the result is "y, x, ".
                listValueIter.Create(iter.Current, runtime.GetAtomizedName(274), runtime.GetAtomizedName(1));
                while (listValueIter.MoveNext()) {
                    listValueItemIter.Create(listValueIter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                    while (listValueItemIter.MoveNext()) {
                        output.WriteStringUnchecked(listValueItemIter.Current.Value);
                        output.WriteStringUnchecked(", ");
                    }
                }
            } else {
                // An element's Value is the concatenation of all its descendant text, so nested
                // children are run together with no separator. An empty element leaves only the
                // "Name: " label.
                output.WriteStringUnchecked(iter.Current.Value);
            }
            // The LI is closed before WriteMacAnnotatedAttributeList runs, so the attribute UL becomes a sibling of the LI
            // rather than nested inside it.
            output.WriteEndElement();
            // This call runs for every child element, including one with no attributes, which
            // still gets an empty UL after its LI.
            WriteMacAnnotatedAttributeList(runtime, iter.Current, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt);
        }
    }

    /// <summary>
    /// Writes one UL for the attributes of context, in the order the navigator yields them. Each
    /// attribute is tested in turn: a locked attribute first adds an ApplyMode/Lock note, and the
    /// skip rules then drop Name, names starting with Lock or ApplyMode, and locked. Every
    /// remaining attribute gets an LI with its name, its value, any built-in note, and whatever
    /// WriteApplyModeAndLock adds. Of the list parameters, only the order is used here: they are
    /// not read in this method.
    /// </summary>
    private static void WriteMacAnnotatedAttributeList(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt) {
        AttributeIterator iter = new AttributeIterator();
        XPathNavigator parentNav = null;
        XPathNavigator applyModeNav = null;
        XmlQueryOutput output = runtime.Output;
        // The UL is opened before the loop and closed after it, so all attribute LIs and any
        // locked note sit inside this single list.
        output.WriteStartElementLocalName("UL");
        iter.Create(context);
        while (iter.MoveNext()) {
            // The locked note is written directly inside the UL, not inside an LI, and before the
            // skip checks. So it appears in the list even though the attribute itself never gets
            // an LI.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("locked")) {
                output.WriteStartElementLocalName("I");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("small applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (ApplyMode: ");
                // The parent of an attribute navigator is its owning element, so ApplyMode is read
                // from the same element that carries locked. MoveToParent is called on the
                // navigator returned by SyncToNavigator, not on iter.Current.
                parentNav = SyncToNavigator(parentNav, iter.Current);
                if (parentNav.MoveToParent()) {
                    applyModeNav = SyncToNavigator(applyModeNav, parentNav);
                    // If the owning element has no attribute at name index 160, an empty string is
                    // written. The note then reads " (ApplyMode: , Lock: 1)" for a locked value of
                    // "1".
                    if (applyModeNav.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                        output.WriteStringUnchecked(applyModeNav.Value);
                    } else {
                        output.WriteStringUnchecked("");
                    }
                } else {
                    output.WriteStringUnchecked("");
                }
                output.WriteStringUnchecked(", Lock: ");
                output.WriteStringUnchecked(iter.Current.Value);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // These skips happen after the locked note, which is why a locked attribute can
            // produce a note and still be left out of the list.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Name")) {
                continue;
            }
            // StartsWith is a prefix test on the qualified name, so names like "Lock" and
            // "LockedBy" are both dropped. A prefixed name such as "ns:LockedBy" does not start
            // with "Lock" and is kept.
            if (XsltFunctions.StartsWith(iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName, "Lock")) {
                continue;
            }
            if (XsltFunctions.StartsWith(iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName, "ApplyMode")) {
                continue;
            }
            // This check is needed because "locked" begins with a lowercase letter and so does not
            // match the case-sensitive "Lock" prefix test above.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("locked")) {
                continue;
            }
            // Only attributes that passed all four skip rules reach this point, and each gets
            // exactly one LI.
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName);
            output.WriteEndElementUnchecked("I");
            output.WriteStringUnchecked(": ");
            output.WriteStringUnchecked(iter.Current.Value);
            // Only the note is added here: the raw value written above is left unchanged, with no
            // date conversion.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Created")) {
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (epoch; seconds since 1970)");
                output.WriteEndElementUnchecked("I");
            }
            // Whatever WriteTime writes for this attribute is wrapped in parentheses inside an italic
            // element after the raw value.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("MinOfDay")) {
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                WriteTime(runtime, iter.Current);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // As with MinOfDay, the text inside the parentheses comes entirely from WriteWeekday.
            // This method adds only the italic wrapper and the brackets.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("DayOfWeek")) {
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                WriteWeekday(runtime, iter.Current);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("ScanTuning")) {
                // The value is converted to a number before comparing, so "5" and "5.0" both match
                // 5. A non-numeric value becomes NaN, which matches none of the three tests and
                // adds no note. Any number other than 0, 5 or 10 also gets no note.
                if (XsltConvert.ToDouble(iter.Current.Value) == 0) {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Best Scan Performance)");
                    output.WriteEndElementUnchecked("I");
                }
                if (XsltConvert.ToDouble(iter.Current.Value) == 5) {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Balanced Performance)");
                    output.WriteEndElementUnchecked("I");
                }
                if (XsltConvert.ToDouble(iter.Current.Value) == 10) {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (Best Application Performance)");
                    output.WriteEndElementUnchecked("I");
                }
            }
            // WriteApplyModeAndLock runs for every listed attribute after the built-in notes, with its qualified name
            // passed as a string.
            WriteApplyModeAndLock(runtime, iter.Current, iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName);
            // This closes the attribute's LI, so anything WriteApplyModeAndLock wrote ends up
            // inside it.
            output.WriteEndElement();
        }
        // This closes the UL opened before the loop. An element with no listable attributes still
        // leaves an empty UL in the output.
        output.WriteEndElement();
    }


    /// <summary>
    /// This is the same listing as WriteMacListSettings, but the attribute UL is written inline instead of through
    /// WriteMacAnnotatedAttributeList. It gives the "locked" note, skip rules and WriteApplyModeAndLock call, but none of the Created, MinOfDay,
    /// DayOfWeek or ScanTuning notes. Changes to the shared rules must be made in both places.
    /// </summary>
    private static void WriteMacListSettingsWithAttributes(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        // This method has the same iterator set as WriteMacListSettings, plus an attribute
        // iterator and two navigators for the inline attribute list.
        NodeKindContentIterator iter = new NodeKindContentIterator();
        ElementContentIterator itemIter = new ElementContentIterator();
        ElementContentIterator entryIter = new ElementContentIterator();
        ElementContentIterator listValueIter = new ElementContentIterator();
        ElementContentIterator listValueItemIter = new ElementContentIterator();
        AttributeIterator attributeIter = new AttributeIterator();
        XPathNavigator parentNav = null;
        XPathNavigator applyModeNav = null;
        XmlQueryOutput output = runtime.Output;
        // As in WriteMacListSettings, only element children of the context are listed.
        iter.Create(context, XPathNodeType.Element);
        while (iter.MoveNext()) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // The same six unprefixed names select the list branch. A prefixed name falls through
            // to the plain-value branch.
            if ((iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("ExtensionsList") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("SelectedExtensionsList") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Folders") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Recipients") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("FileListingDetails") || (iter.Current.Prefix + ((iter.Current.Prefix.Length != 0) ? ":" : "") + iter.Current.LocalName).Equals("Items")) {

                itemIter.Create(iter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (itemIter.MoveNext()) {
                    output.WriteStringUnchecked(itemIter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                entryIter.Create(iter.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (entryIter.MoveNext()) {
                    output.WriteStringUnchecked(entryIter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                // The same three passes run in the same order, so output is grouped by pass rather
                // than by document order, and every item ends with ", ".
                listValueIter.Create(iter.Current, runtime.GetAtomizedName(274), runtime.GetAtomizedName(1));
                while (listValueIter.MoveNext()) {
                    listValueItemIter.Create(listValueIter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                    while (listValueItemIter.MoveNext()) {
                        output.WriteStringUnchecked(listValueItemIter.Current.Value);
                        output.WriteStringUnchecked(", ");
                    }
                }
            } else {
                output.WriteStringUnchecked(iter.Current.Value);
            }
            output.WriteEndElement();
            // As in WriteMacListSettings, this UL comes after the closed LI, so it is a sibling of it.
            output.WriteStartElementLocalName("UL");
            // This iterates the attributes of the current child element, not of the context node.
            attributeIter.Create(iter.Current);
            while (attributeIter.MoveNext()) {
                // The locked note is written inside the UL but outside any LI, just as in
                // WriteMacAnnotatedAttributeList.
                if ((attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName).Equals("locked")) {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    parentNav = SyncToNavigator(parentNav, attributeIter.Current);
                    // ApplyMode comes from the owning element of the locked attribute. If that
                    // element lacks the attribute at name index 160, an empty string is written.
                    if (parentNav.MoveToParent()) {
                        applyModeNav = SyncToNavigator(applyModeNav, parentNav);
                        if (applyModeNav.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                            output.WriteStringUnchecked(applyModeNav.Value);
                        } else {
                            output.WriteStringUnchecked("");
                        }
                    } else {
                        output.WriteStringUnchecked("");
                    }
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(attributeIter.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // The skip order matches WriteMacAnnotatedAttributeList: Name, then the Lock and
                // ApplyMode prefix tests, then locked, which the case-sensitive Lock test does not
                // catch.
                if ((attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName).Equals("Name")) {
                    continue;
                }
                if (XsltFunctions.StartsWith(attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName, "Lock")) {
                    continue;
                }
                if (XsltFunctions.StartsWith(attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName, "ApplyMode")) {
                    continue;
                }
                if ((attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName).Equals("locked")) {
                    continue;
                }
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName);
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(": ");
                // Only the raw value follows the name. Here Created, MinOfDay, DayOfWeek and
                // ScanTuning values get no added note.
                output.WriteStringUnchecked(attributeIter.Current.Value);
                // WriteApplyModeAndLock writes inside the open LI, before the LI is closed on the
                // next line.
                WriteApplyModeAndLock(runtime, attributeIter.Current, attributeIter.Current.Prefix + ((attributeIter.Current.Prefix.Length != 0) ? ":" : "") + attributeIter.Current.LocalName);
                output.WriteEndElement();
            }
            // This closes the per-element UL. An element with no listable attributes still yields
            // an empty UL after its LI.
            output.WriteEndElement();
        }
    }


    /// <summary>
    /// This only forwards to WriteDefinitionAndQuarantineLinks. The parameter order here differs from the callers of WriteMacListSettings and WriteMacListSettingsWithAttributes, so
    /// arguments must be matched by name.
    /// </summary>
    private static void ForwardToDefinitionLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        // The lists are passed in the same order they were received, so the two methods'
        // signatures must stay matched by name.
        WriteDefinitionAndQuarantineLinks(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
    }


    /// <summary>
    /// Writes the "Other Settings" heading tagged with the node's location, then hands the body to
    /// WriteOtherSettingsLinks.
    /// </summary>
    private static void WriteOtherSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        XmlQueryOutput output = runtime.Output;
        // The H4 holds the fixed title, then a span with class "subloc" that wraps "(location: ",
        // an inner span holding the name, and ")".
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Anti-Virus: Other Settings: ");
        output.WriteStartElementUnchecked("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("subloc");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("(location: ");
        output.WriteStartElementUnchecked("span");
        output.StartElementContentUnchecked();
        XPathNavigator nameNav = null;
        // The node's name is read through the navigator returned by SyncToNavigator, not through
        // context itself.
        nameNav = SyncToNavigator(nameNav, context);
        // If the context has no attribute at name index 14, the inner span is left empty and the
        // heading ends with "(location: )".
        output.WriteStringUnchecked(nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? nameNav.Value : "");
        output.WriteEndElementUnchecked("span");
        output.WriteStringUnchecked(")");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElement();
        // The lists are passed in reverse of this method's own parameter order, matching the order
        // WriteOtherSettingsLinks declares.
        WriteOtherSettingsLinks(runtime, context, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }


    /// <summary>
    /// This only forwards to WriteScanOptionLinks, reordering the lists to WriteScanOptionLinks's parameter order. The local output
    /// variable is not used here.
    /// </summary>
    private static void ForwardToScanOptionLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        XmlQueryOutput output = runtime.Output;
        // The lists are passed in reverse of the received order to match WriteScanOptionLinks's
        // signature. The context node is passed on as it is.
        WriteScanOptionLinks(runtime, context, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }


    /// <summary>
    /// This only forwards to WriteAutoProtectLinksAndMacSettings in the same reordered way.
    /// </summary>
    private static void ForwardToAutoProtectLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        XmlQueryOutput output = runtime.Output;
        // This is the same reversed order as in ForwardToScanOptionLinks, with context passed
        // straight through to WriteAutoProtectLinksAndMacSettings.
        WriteAutoProtectLinksAndMacSettings(runtime, context, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }
}
