/*
 * Renders the child elements of a settings node as nested HTML-style lists, writing every start
 * and end tag through runtime.Output. WriteSettingsExceptAPActions writes one LI per child and
 * opens a UL inside it for the child's attributes. It then calls WriteNestedChildSettings, which
 * writes the grandchildren into that same open UL, each as an LI followed by its own UL of
 * attributes. WriteAnnotatedChildSettings produces the same output as WriteNestedChildSettings for
 * whatever node it is given. Attributes named Name, or whose names begin with Lock or ApplyMode,
 * are never listed. Each start must be matched by an end within the same method, because the
 * callers rely on their own open elements still being open when control returns.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;


public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes one LI per child element of input: the element name in italics, then its value, then
    /// a UL of its attributes. The UL is written after the LI has closed, so it is a sibling of the
    /// LI, not nested in it. This body is the same as WriteNestedChildSettings's; a change to one should be made to the
    /// other.
    /// </summary>
    private static void WriteAnnotatedChildSettings(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        // The iterators and navigators are declared once and re-created for each element or
        // attribute, so a single set serves the whole loop.
        NodeKindContentIterator elements = default(NodeKindContentIterator);
        ElementContentIterator firstListItems = default(ElementContentIterator), secondListItems = default(ElementContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        XPathNavigator parentNavigator = null, applyModeNavigator = null;
        XmlQueryItemSequence attributeSequence = null;
        XmlQueryOutput output = runtime.Output;
        elements.Create(input, XPathNodeType.Element);
        while (elements.MoveNext()) {
            // A prefixed name keeps its prefix, for example "x:Folders". The exact-string tests
            // below therefore match only unprefixed names.
            string elementName = ((elements.Current.Prefix.Length > 0) ? elements.Current.Prefix + ":" : "") + elements.Current.LocalName;
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(elementName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // Any element outside these five names writes its whole string value, which is all of
            // its descendant text joined together. For example, <Timeout>30</Timeout> becomes
            // "Timeout: 30".
            if (!string.Equals(elementName, "ExtensionsList") && !string.Equals(elementName, "SelectedExtensionsList") && !string.Equals(elementName, "Folders") && !string.Equals(elementName, "Recipients") && !string.Equals(elementName, "FileListingDetails")) {
                output.WriteStringUnchecked(elements.Current.Value);
            }
            else {
                // Only direct child elements with the first atomized name are visited here. Their
                // text is written without the parent's other text.
                firstListItems.Create(elements.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (firstListItems.MoveNext()) {
                    output.WriteStringUnchecked(firstListItems.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                secondListItems.Create(elements.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (secondListItems.MoveNext()) {
                    output.WriteStringUnchecked(secondListItems.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            output.WriteEndElement();
            output.WriteStartElementLocalName("UL");
            attributes.Create(elements.Current);
            while (attributes.MoveNext()) {
                string attributeName = ((attributes.Current.Prefix.Length > 0) ? attributes.Current.Prefix + ":" : "") + attributes.Current.LocalName;
                // A "locked" attribute does not get an LI of its own. It yields a small italic
                // note that sits directly in the UL at the attribute's position in document order.
                if (string.Equals(attributeName, "locked")) {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    string applyMode = "";
                    // parentNavigator lives outside the loop, so each "locked" attribute passes
                    // the previous navigator back to SyncToNavigator rather than starting from
                    // null.
                    parentNavigator = SyncToNavigator(parentNavigator, attributes.Current);
                    // An attribute's parent is the element that owns it, so ApplyMode is looked up
                    // on that same element. If that attribute is missing, the note reads "
                    // (ApplyMode: , Lock: 1)" for a lock value of 1.
                    if (parentNavigator.MoveToParent()) {
                        applyModeNavigator = SyncToNavigator(applyModeNavigator, parentNavigator);
                        if (applyModeNavigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                            applyMode = applyModeNavigator.Value;
                        }
                    }
                    output.WriteStringUnchecked(applyMode);
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(attributes.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // The tests are case-sensitive. "Locked" is skipped by the Lock prefix, while
                // lowercase "locked" needs its own test because it was already rendered above. A
                // prefixed "x:Name" passes the filter and is listed.
                if (!string.Equals(attributeName, "Name") && !XsltFunctions.StartsWith(attributeName, "Lock") && !XsltFunctions.StartsWith(attributeName, "ApplyMode") && !string.Equals(attributeName, "locked")) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(attributeName);
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(": ");
                    output.WriteStringUnchecked(attributes.Current.Value);
                    // The italic suffix is built from the minutes in seconds (-1, "disabled", as
                    // is), passed as a one-item sequence that is reused across iterations.
                    if (string.Equals(attributeName, "MaxPauseMinutes")) {
                        output.WriteStringUnchecked(" minutes ");
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // A value of 5 is passed as 300, while -1 is passed unchanged rather than
                        // becoming -60. The sequence is created on the first MaxPauseMinutes
                        // attribute and reused after that.
                        attributeSequence = XmlQueryItemSequence.CreateOrReuse(attributeSequence, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(attributes.Current.Value) == -1 ? -1 : XsltConvert.ToDouble(attributes.Current.Value) * 60, 1, runtime));
                        // Whatever WriteDuration writes lands between the parentheses, inside the
                        // italic element opened above.
                        WriteDuration(runtime, attributeSequence, attributeName);
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                    // This call comes after the value and any duration suffix, and before the LI
                    // is closed on the next line, so anything it writes stays inside this
                    // attribute's LI.
                    WriteApplyModeAndLock(runtime, attributes.Current, attributeName);
                    output.WriteEndElement();
                }
            }
            // This closes the UL only after every attribute has been visited, including attributes
            // that produced nothing.
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes one LI per child element except APActions, which is skipped together with everything
    /// beneath it. Here the UL of attributes is nested inside the LI, and WriteNestedChildSettings adds the element's
    /// children as further LIs in that same UL. The list parameters arrive in reverse order and are
    /// passed on by name in WriteNestedChildSettings's order.
    /// </summary>
    private static void WriteSettingsExceptAPActions(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        // textCheck only tests whether a text child exists. firstText scans the children again so
        // that it can take the first one.
        NodeKindContentIterator elements = default(NodeKindContentIterator), textCheck = default(NodeKindContentIterator), firstText = default(NodeKindContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        elements.Create(input, XPathNodeType.Element);
        while (elements.MoveNext()) {
            string elementName = ((elements.Current.Prefix.Length > 0) ? elements.Current.Prefix + ":" : "") + elements.Current.LocalName;
            // APActions gets no LI at all. Because the nested call happens inside this branch, its
            // children are never visited either.
            if (!string.Equals(elementName, "APActions")) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(elementName);
                output.WriteEndElementUnchecked("I");
                // Only direct text children count. <A><B/></A> writes just "A", with no ": ", and
                // mixed content such as x<B/>y writes only "x", unlike the full string value used
                // by the other two methods.
                textCheck.Create(elements.Current, XPathNodeType.Text);
                if (textCheck.MoveNext()) {
                    output.WriteStringUnchecked(": ");
                    firstText.Create(elements.Current, XPathNodeType.Text);
                    output.WriteStringUnchecked(firstText.MoveNext() ? firstText.Current.Value : "");
                }
                // This UL stays open through the attribute loop and the nested call, and is closed
                // only after both.
                output.WriteStartElementLocalName("UL");
                attributes.Create(elements.Current);
                while (attributes.MoveNext()) {
                    string attributeName = ((attributes.Current.Prefix.Length > 0) ? attributes.Current.Prefix + ":" : "") + attributes.Current.LocalName;
                    // This method does not test for "locked" separately. A lowercase "locked"
                    // attribute therefore gets an ordinary LI here.
                    if (!string.Equals(attributeName, "Name") && !XsltFunctions.StartsWith(attributeName, "Lock") && !XsltFunctions.StartsWith(attributeName, "ApplyMode")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(attributeName);
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(attributes.Current.Value);
                        // The unit is written as plain text after the value, so "7" becomes "7:
                        // days"-free output "AccessWindow: 7 days".
                        if (string.Equals(attributeName, "AccessWindow")) {
                            output.WriteStringUnchecked(" days");
                        }
                        if (string.Equals(attributeName, "ScanTuning")) {
                            // Only the values 0, 5 and 10 get a label. Any other value, including
                            // one that does not convert to a number, is written with no suffix.
                            if (XsltConvert.ToDouble(attributes.Current.Value) == 0) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Best Scan Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                            if (XsltConvert.ToDouble(attributes.Current.Value) == 5) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Balanced Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                            if (XsltConvert.ToDouble(attributes.Current.Value) == 10) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Best Application Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                        }
                        // As in the other methods, this call falls after any unit or label and
                        // before the attribute's LI is closed.
                        WriteApplyModeAndLock(runtime, attributes.Current, attributeName);
                        output.WriteEndElement();
                    }
                }
                // Passing elements.Current makes WriteNestedChildSettings list this element's
                // children, which are the grandchildren of input, as further entries in the UL
                // opened above.
                WriteNestedChildSettings(runtime, elements.Current, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
                // The first call closes the UL and the second closes the LI. Both must stay after
                // WriteNestedChildSettings, or the children would fall outside this element's list.
                output.WriteEndElement();
                // Closing the LI here keeps each settings element a single LI containing its I,
                // its optional text and its UL.
                output.WriteEndElement();
            }
        }
    }
    /// <summary>
    /// Writes one LI per child element, each followed by a sibling UL of its attributes. This is
    /// the same body as WriteAnnotatedChildSettings, but it is reached from WriteSettingsExceptAPActions, so its output lands inside WriteSettingsExceptAPActions's open UL.
    /// </summary>
    private static void WriteNestedChildSettings(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        // These locals mirror WriteAnnotatedChildSettings one for one, so every step below behaves
        // the same way in both methods.
        NodeKindContentIterator elements = default(NodeKindContentIterator);
        ElementContentIterator firstListItems = default(ElementContentIterator), secondListItems = default(ElementContentIterator);
        AttributeIterator attributes = default(AttributeIterator);
        XPathNavigator parentNavigator = null, applyModeNavigator = null;
        XmlQueryItemSequence attributeSequence = null;
        XmlQueryOutput output = runtime.Output;
        elements.Create(input, XPathNodeType.Element);
        while (elements.MoveNext()) {
            string elementName = ((elements.Current.Prefix.Length > 0) ? elements.Current.Prefix + ":" : "") + elements.Current.LocalName;
            // The caller's UL is still open, so both this LI and the UL written after it become
            // entries of that outer list.
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(elementName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // These five names are the same set tested in WriteAnnotatedChildSettings. If a name
            // is added to one test, the other method should get it too, or the two outputs will
            // differ.
            if (!string.Equals(elementName, "ExtensionsList") && !string.Equals(elementName, "SelectedExtensionsList") && !string.Equals(elementName, "Folders") && !string.Equals(elementName, "Recipients") && !string.Equals(elementName, "FileListingDetails")) {
                output.WriteStringUnchecked(elements.Current.Value);
            }
            else {
                // As in WriteAnnotatedChildSettings, items of one name are written in full before any items of the second.
                // Each item, including the last, ends with ", ".
                firstListItems.Create(elements.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (firstListItems.MoveNext()) {
                    output.WriteStringUnchecked(firstListItems.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                secondListItems.Create(elements.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (secondListItems.MoveNext()) {
                    output.WriteStringUnchecked(secondListItems.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            // This closes the LI. The attribute UL that follows is a sibling inside the caller's
            // UL, so the result is a UL placed directly within a UL.
            output.WriteEndElement();
            output.WriteStartElementLocalName("UL");
            attributes.Create(elements.Current);
            while (attributes.MoveNext()) {
                string attributeName = ((attributes.Current.Prefix.Length > 0) ? attributes.Current.Prefix + ":" : "") + attributes.Current.LocalName;
                // The note for "locked" reads ApplyMode from the same element that owns the lock,
                // exactly as in WriteAnnotatedChildSettings.
                if (string.Equals(attributeName, "locked")) {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    string applyMode = "";
                    parentNavigator = SyncToNavigator(parentNavigator, attributes.Current);
                    // If MoveToParent fails, the ApplyMode text stays empty but the Lock value is
                    // still written.
                    if (parentNavigator.MoveToParent()) {
                        applyModeNavigator = SyncToNavigator(applyModeNavigator, parentNavigator);
                        if (applyModeNavigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                            applyMode = applyModeNavigator.Value;
                        }
                    }
                    output.WriteStringUnchecked(applyMode);
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(attributes.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // "locked" is excluded here because it was already rendered as the italic note
                // above.
                if (!string.Equals(attributeName, "Name") && !XsltFunctions.StartsWith(attributeName, "Lock") && !XsltFunctions.StartsWith(attributeName, "ApplyMode") && !string.Equals(attributeName, "locked")) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(attributeName);
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(": ");
                    output.WriteStringUnchecked(attributes.Current.Value);
                    if (string.Equals(attributeName, "MaxPauseMinutes")) {
                        output.WriteStringUnchecked(" minutes ");
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // Minutes are converted to seconds, so 2 becomes 120, while -1 is passed
                        // on as -1.
                        attributeSequence = XmlQueryItemSequence.CreateOrReuse(attributeSequence, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(attributes.Current.Value) == -1 ? -1 : XsltConvert.ToDouble(attributes.Current.Value) * 60, 1, runtime));
                        WriteDuration(runtime, attributeSequence, attributeName);
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                    // Anything this call writes goes inside the attribute's LI, which closes on
                    // the next line.
                    WriteApplyModeAndLock(runtime, attributes.Current, attributeName);
                    output.WriteEndElement();
                }
            }
            // This closes the attribute UL. The caller then closes its own UL and LI in that
            // order.
            output.WriteEndElement();
        }
    }
}
