using System;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes one UL. It first holds an item for each shown attribute of context, then an LI and a
    /// UL of attributes for each child element of context.
    /// </summary>
    private static void WriteSettingsList(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        AttributeIterator kouterIter = default(AttributeIterator);
        NodeKindContentIterator kinnerIter = default(NodeKindContentIterator);
        ElementContentIterator kvarIterator = default(ElementContentIterator);
        ElementContentIterator kvar0Iterator = default(ElementContentIterator);
        AttributeIterator kvar1Iterator = default(AttributeIterator);
        // These scratch navigators are used only for a "locked" attribute. knavigator1 climbs from
        // the attribute to its owning element, and knavigator3 then moves onto another attribute
        // of that same element. SyncToNavigator receives the previous instance on each call.
        XPathNavigator knavigator1 = null;
        XPathNavigator knavigator3 = null;
        XmlQueryOutput output = runtime.Output;
        // This outer UL stays open across both loops and is closed by the last WriteEndElement of
        // the method.
        output.WriteStartElementLocalName("UL");
        kouterIter.Create(context);
        while (kouterIter.MoveNext()) {
            // The qualified name is prefix:local when a prefix exists, otherwise just the local
            // name. string.Equals is ordinal and case-sensitive, so "Name" is hidden while "name"
            // or "Names" is still listed.
            if (!(string.Equals(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName), "Name"))) {
                // These are prefix matches, so "Lock", "LockScan" and "ApplyModeX" are all hidden.
                // Because the match is case-sensitive, a lowercase "locked" attribute on context
                // passes through and is listed as a normal item.
                if (!(XsltFunctions.StartsWith(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName), "Lock"))) {
                    if (!(XsltFunctions.StartsWith(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName), "ApplyMode"))) {
                        // Each item has the shape <LI><I>name</I>: value…</LI>. For example,
                        // Enabled="1" becomes <LI><I>Enabled</I>: 1…</LI>.
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(kouterIter.Current.Value);
                        // This call comes after the value and before the LI is closed, so anything
                        // WriteApplyModeAndLock writes lands inside this item. It receives the
                        // attribute and its qualified name.
                        WriteApplyModeAndLock(runtime, kouterIter.Current, ((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName));
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Child elements are visited only after every attribute, so attribute items always come
        // before child items in the outer UL.
        kinnerIter.Create(context, XPathNodeType.Element);
        while (kinnerIter.MoveNext()) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName));
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // Five list-holding element names get their items joined. Any other child writes its
            // Value, which is the concatenated text of all its descendants, with attributes
            // excluded.
            if (!(string.Equals(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName), "ExtensionsList"))
                && !(string.Equals(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName), "SelectedExtensionsList"))
                && !(string.Equals(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName), "Folders"))
                && !(string.Equals(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName), "Recipients"))
                && !(string.Equals(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName), "FileListingDetails"))) {
                output.WriteStringUnchecked(kinnerIter.Current.Value);
            }
            else {
                // The iterator visits the child elements whose local name and namespace are
                // entries 3 and 1 of the runtime's atomized name table. Every value is followed by
                // ", ", so items "a" and "b" give "a, b, " with a trailing separator, and no
                // matches write nothing.
                kvarIterator.Create(kinnerIter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (kvarIterator.MoveNext()) {
                    output.WriteStringUnchecked(kvarIterator.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                // Matches for entry 259 are written only after all matches for entry 3, whatever
                // their order in the document.
                kvar0Iterator.Create(kinnerIter.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (kvar0Iterator.MoveNext()) {
                    output.WriteStringUnchecked(kvar0Iterator.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            // This closes the LI opened for the child. The attribute UL that follows is therefore
            // a sibling of that LI inside the outer UL, not nested in it.
            output.WriteEndElement();
            // A UL is opened for every child, even one with no attributes, so an attribute-less
            // child still produces an empty UL.
            output.WriteStartElementLocalName("UL");
            kvar1Iterator.Create(kinnerIter.Current);
            while (kvar1Iterator.MoveNext()) {
                // The lowercase "locked" attribute is not shown as an item. Instead it becomes an
                // ApplyMode/Lock note written directly into this UL.
                if (string.Equals(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName), "locked")) {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    knavigator1 = SyncToNavigator(knavigator1, kvar1Iterator.Current);
                    // The code moves from the "locked" attribute up to its owning element, then to
                    // that element's attribute named by entries 160 and 1. If that attribute is
                    // missing, an empty string is written, giving for example " (ApplyMode: ,
                    // Lock: 1)".
                    if ((knavigator1.MoveToParent() && (knavigator3 = SyncToNavigator(knavigator3, knavigator1)).MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1)))) {
                        output.WriteStringUnchecked(knavigator3.Value);
                    }
                    else {
                        output.WriteStringUnchecked("");
                    }
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(kvar1Iterator.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // This filter runs separately from the "locked" branch above. The extra "locked"
                // test is needed because the ordinal "Lock" prefix check does not match the
                // lowercase name.
                if (!(string.Equals(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName), "Name"))) {
                    if (!(XsltFunctions.StartsWith(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName), "Lock"))) {
                        if (!(XsltFunctions.StartsWith(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName), "ApplyMode"))) {
                            if (!(string.Equals(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName), "locked"))) {
                                output.WriteStartElementLocalName("LI");
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName));
                                output.WriteEndElementUnchecked("I");
                                output.WriteStringUnchecked(": ");
                                output.WriteStringUnchecked(kvar1Iterator.Current.Value);
                                // As with the context's attributes, whatever WriteApplyModeAndLock
                                // writes goes inside this item's LI.
                                WriteApplyModeAndLock(runtime, kvar1Iterator.Current, ((kvar1Iterator.Current.Prefix.Length != 0) ? kvar1Iterator.Current.Prefix + ":" + kvar1Iterator.Current.LocalName : kvar1Iterator.Current.LocalName));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
            }
            // This closes the per-child attribute UL opened before the attribute loop.
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one LI per child element of context except APActions. No enclosing UL is opened here,
    /// so the items go straight into whatever element the output currently has open.
    /// </summary>
    private static void WriteAutoProtectSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        NodeKindContentIterator kvar2Iter = default(NodeKindContentIterator);
        NodeKindContentIterator kvar3Iter = default(NodeKindContentIterator);
        NodeKindContentIterator kvar4Iter = default(NodeKindContentIterator);
        AttributeIterator kvar5Iter = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        kvar2Iter.Create(context, XPathNodeType.Element);
        while (kvar2Iter.MoveNext()) {
            // An APActions child is skipped whole, together with its attributes and descendants.
            if (!(string.Equals(((kvar2Iter.Current.Prefix.Length != 0) ? kvar2Iter.Current.Prefix + ":" + kvar2Iter.Current.LocalName : kvar2Iter.Current.LocalName), "APActions"))) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(((kvar2Iter.Current.Prefix.Length != 0) ? kvar2Iter.Current.Prefix + ":" + kvar2Iter.Current.LocalName : kvar2Iter.Current.LocalName));
                output.WriteEndElementUnchecked("I");
                // The ": " and the text are written only when the element has at least one direct
                // text child. An empty element, or one with only element children, shows just its
                // name.
                kvar3Iter.Create(kvar2Iter.Current, XPathNodeType.Text);
                if (kvar3Iter.MoveNext()) {
                    output.WriteStringUnchecked(": ");
                    // A fresh iterator fetches the first direct text node. Only that node is
                    // written, not the full Value, so <X>5<Y/>7</X> shows ": 5".
                    kvar4Iter.Create(kvar2Iter.Current, XPathNodeType.Text);
                    output.WriteStringUnchecked((!kvar4Iter.MoveNext() ? "" : kvar4Iter.Current.Value));
                }
                // This UL stays open through the attribute loop and through
                // ForwardToGroupSettings, so the group output nests inside it. It is closed after
                // that call.
                output.WriteStartElementLocalName("UL");
                kvar5Iter.Create(kvar2Iter.Current);
                while (kvar5Iter.MoveNext()) {
                    if (!(string.Equals(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "Name"))) {
                        if (!(XsltFunctions.StartsWith(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "Lock"))) {
                            if (!(XsltFunctions.StartsWith(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "ApplyMode"))) {
                                output.WriteStartElementLocalName("LI");
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName));
                                output.WriteEndElementUnchecked("I");
                                output.WriteStringUnchecked(": ");
                                output.WriteStringUnchecked(kvar5Iter.Current.Value);
                                if (string.Equals(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "DAThreshold")) {
                                    output.WriteStartElementUnchecked("I");
                                    output.StartElementContentUnchecked();
                                    output.WriteStringUnchecked("\n\t\t\t\t\t\t\t\t\t\t\t\t(");
                                    if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 900)) {
                                        output.WriteStringUnchecked("Maximum");
                                    }
                                    else if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 700)) {
                                        output.WriteStringUnchecked("High++");
                                    }
                                    else if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 600)) {
                                        output.WriteStringUnchecked("High+");
                                    }
                                    else if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 600)) {
                                        output.WriteStringUnchecked("High");
                                    }
                                    else if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 500)) {
                                        output.WriteStringUnchecked("Typical");
                                    }
                                    else if ((XsltConvert.ToDouble(kvar5Iter.Current.Value) == 100)) {
                                        output.WriteStringUnchecked("Minimum");
                                    }
                                    else if (((XsltConvert.ToDouble(kvar5Iter.Current.Value) < 500) && (XsltConvert.ToDouble(kvar5Iter.Current.Value) > 100))) {
                                        output.WriteStringUnchecked("Low");
                                    }
                                    output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t\t\t");
                                    output.WriteEndElementUnchecked("I");
                                }
                                // A SystemStart value of 0 or 1 adds a note about when protection
                                // loads. Any other value, such as 2, adds nothing; the two tests
                                // cannot both hold.
                                if ((string.Equals(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "SystemStart") && (XsltConvert.ToDouble(kvar5Iter.Current.Value) == 0))) {
                                    output.WriteStringUnchecked(" (AP load on Computer Start)");
                                }
                                if ((string.Equals(((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName), "SystemStart") && (XsltConvert.ToDouble(kvar5Iter.Current.Value) == 1))) {
                                    output.WriteStringUnchecked(" (AP load on SEP start)");
                                }
                                // This is called after any DAThreshold or SystemStart note, so its
                                // output follows them inside the same LI.
                                WriteApplyModeAndLock(runtime, kvar5Iter.Current, ((kvar5Iter.Current.Prefix.Length != 0) ? kvar5Iter.Current.Prefix + ":" + kvar5Iter.Current.LocalName : kvar5Iter.Current.LocalName));
                                output.WriteEndElement();
                            }
                        }
                    }
                }
                // The child is passed on with the lists in reverse order. ForwardToGroupSettings
                // restores the order, and its output lands inside the UL opened for this child.
                ForwardToGroupSettings(runtime, kvar2Iter.Current, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
                // The first call closes the attribute UL and the second closes the child's LI, in
                // the reverse order they were opened.
                output.WriteEndElement();
                output.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Takes the lists in reverse parameter order and passes them to WriteGroupSettings in its own
    /// order.
    /// </summary>
    private static void ForwardToGroupSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        WriteGroupSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
    }

    /// <summary>
    /// For each child element, writes an LI with a header, then one UL/LI block per grandchild,
    /// showing that grandchild's attributes and each great-grandchild's attributes. The value or
    /// joined list comes last, and then the element is handed to WriteNestedSettingAttributes. Unlike the other writers,
    /// "Name" attributes are not filtered here and appear as items.
    /// </summary>
    private static void WriteGroupSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        NodeKindContentIterator kvar0Iter = default(NodeKindContentIterator);
        NodeKindContentIterator kvarIter = default(NodeKindContentIterator);
        AttributeIterator kouterIter = default(AttributeIterator);
        NodeKindContentIterator kinnerIter = default(NodeKindContentIterator);
        AttributeIterator kvar1Iter = default(AttributeIterator);
        ElementContentIterator kvar2Iter = default(ElementContentIterator);
        ElementContentIterator kvar3Iter = default(ElementContentIterator);
        XmlQueryOutput output = runtime.Output;
        // No enclosing UL is opened here either. When reached from WriteAutoProtectSettings, these
        // LI items go into that method's open per-child UL.
        kvar0Iter.Create(context, XPathNodeType.Element);
        while (kvar0Iter.MoveNext()) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName));
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            // Every grandchild gets its own UL/LI wrapper, so three grandchildren produce three
            // sibling ULs inside the child's LI.
            kvarIter.Create(kvar0Iter.Current, XPathNodeType.Element);
            while (kvarIter.MoveNext()) {
                output.WriteStartElementUnchecked("UL");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(((kvarIter.Current.Prefix.Length != 0) ? kvarIter.Current.Prefix + ":" + kvarIter.Current.LocalName : kvarIter.Current.LocalName));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStartElementLocalName("UL");
                // Only the Lock* and ApplyMode* prefix filters apply to grandchild attributes.
                kouterIter.Create(kvarIter.Current);
                while (kouterIter.MoveNext()) {
                    if (!(XsltFunctions.StartsWith(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName), "Lock"))) {
                        if (!(XsltFunctions.StartsWith(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName), "ApplyMode"))) {
                            output.WriteStartElementLocalName("LI");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName));
                            output.WriteEndElementUnchecked("I");
                            output.WriteStringUnchecked(": ");
                            output.WriteStringUnchecked(kouterIter.Current.Value);
                            WriteApplyModeAndLock(runtime, kouterIter.Current, ((kouterIter.Current.Prefix.Length != 0) ? kouterIter.Current.Prefix + ":" + kouterIter.Current.LocalName : kouterIter.Current.LocalName));
                            output.WriteEndElement();
                        }
                    }
                }
                // This closes the grandchild's attribute UL. The great-grandchild blocks that
                // follow sit beside it inside the grandchild's LI.
                output.WriteEndElement();
                // Only great-grandchildren are visited here. Any elements below them show up only
                // through the child's Value text written later.
                kinnerIter.Create(kvarIter.Current, XPathNodeType.Element);
                while (kinnerIter.MoveNext()) {
                    output.WriteStartElementUnchecked("UL");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((kinnerIter.Current.Prefix.Length != 0) ? kinnerIter.Current.Prefix + ":" + kinnerIter.Current.LocalName : kinnerIter.Current.LocalName));
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    output.WriteStartElementLocalName("UL");
                    // Great-grandchild attributes use the same two prefix filters and the same
                    // item shape as the grandchild attributes above.
                    kvar1Iter.Create(kinnerIter.Current);
                    while (kvar1Iter.MoveNext()) {
                        if (!(XsltFunctions.StartsWith(((kvar1Iter.Current.Prefix.Length != 0) ? kvar1Iter.Current.Prefix + ":" + kvar1Iter.Current.LocalName : kvar1Iter.Current.LocalName), "Lock"))) {
                            if (!(XsltFunctions.StartsWith(((kvar1Iter.Current.Prefix.Length != 0) ? kvar1Iter.Current.Prefix + ":" + kvar1Iter.Current.LocalName : kvar1Iter.Current.LocalName), "ApplyMode"))) {
                                output.WriteStartElementLocalName("LI");
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(((kvar1Iter.Current.Prefix.Length != 0) ? kvar1Iter.Current.Prefix + ":" + kvar1Iter.Current.LocalName : kvar1Iter.Current.LocalName));
                                output.WriteEndElementUnchecked("I");
                                output.WriteStringUnchecked(": ");
                                output.WriteStringUnchecked(kvar1Iter.Current.Value);
                                WriteApplyModeAndLock(runtime, kvar1Iter.Current, ((kvar1Iter.Current.Prefix.Length != 0) ? kvar1Iter.Current.Prefix + ":" + kvar1Iter.Current.LocalName : kvar1Iter.Current.LocalName));
                                output.WriteEndElement();
                            }
                        }
                    }
                    // These three closes undo, in reverse, the UL, LI and attribute UL opened for
                    // this great-grandchild.
                    output.WriteEndElement();
                    output.WriteEndElementUnchecked("LI");
                    output.WriteEndElementUnchecked("UL");
                }
                // This closes the LI and UL wrapper opened for the grandchild.
                output.WriteEndElementUnchecked("LI");
                output.WriteEndElementUnchecked("UL");
            }
            // The same five list names as in WriteSettingsList are joined. Any other child writes
            // its full descendant text, which also repeats the text of the grandchildren already
            // listed above.
            if (!(string.Equals(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName), "ExtensionsList"))
                && !(string.Equals(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName), "SelectedExtensionsList"))
                && !(string.Equals(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName), "Folders"))
                && !(string.Equals(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName), "Recipients"))
                && !(string.Equals(((kvar0Iter.Current.Prefix.Length != 0) ? kvar0Iter.Current.Prefix + ":" + kvar0Iter.Current.LocalName : kvar0Iter.Current.LocalName), "FileListingDetails"))) {
                output.WriteStringUnchecked(kvar0Iter.Current.Value);
            }
            else {
                // The items use the name-table entries 3 and 1, then 259 and 1, and each value is
                // followed by ", ", exactly as in WriteSettingsList.
                kvar2Iter.Create(kvar0Iter.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (kvar2Iter.MoveNext()) {
                    output.WriteStringUnchecked(kvar2Iter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
                kvar3Iter.Create(kvar0Iter.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (kvar3Iter.MoveNext()) {
                    output.WriteStringUnchecked(kvar3Iter.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            // This closes the LI opened at the start of this child. WriteNestedSettingAttributes runs afterwards, so
            // anything it writes is a sibling of this LI, not nested inside it.
            output.WriteEndElement();
            // This call comes after the child's LI has been closed. The lists are again passed
            // reversed, and ForwardToNestedSettings restores the order.
            ForwardToNestedSettings(runtime, kvar0Iter.Current, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        }
    }

    /// <summary>
    /// Takes the lists in reverse order and reorders them for WriteNestedSettingAttributes, matching the convention used by
    /// ForwardToGroupSettings.
    /// </summary>
    private static void ForwardToNestedSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        // The call restores the order WriteNestedSettingAttributes expects, from AVDefLink first
        // to LocationOSPPolicy last.
        WriteNestedSettingAttributes(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
    }
}
