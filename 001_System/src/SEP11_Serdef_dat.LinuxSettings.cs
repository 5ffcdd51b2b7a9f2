/*
 * Renders settings elements from an XML policy document as HTML lists and tables, written through
 * the runtime's shared XmlQueryOutput. WriteLinuxChildSettings and WriteLinuxAutoProtectSettings
 * turn each child element into a bullet: its qualified name in italics, then its value, then a UL
 * of its attributes. Attributes named Name, or whose names begin with Lock or ApplyMode, are
 * filtered out, and WriteApplyModeAndLock is called for each attribute that is listed.
 * WriteLinuxEventSettingsCell writes one table cell holding an attribute list and an event table.
 * The two Forward methods only reorder the long list-argument set to match their targets. Every
 * element opened on the output must be closed in reverse order, so the placement of each
 * WriteEndElement decides how the lists nest.
 */
using System;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Walks the element children of input. Each child gets an LI holding "name: value" and is
    /// followed by a UL of its remaining attributes. Most of the list parameters are only part of
    /// the shared signature and are not read in this body.
    /// </summary>
    private static void WriteLinuxChildSettings(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
        
        // Only element nodes are visited, so text, comment and processing-instruction children of
        // input produce nothing.
        NodeKindContentIterator iter0 = new NodeKindContentIterator();
        ElementContentIterator iter1;
        ElementContentIterator iter2;
        AttributeIterator iter5;
        // v2 and v3 are reused across every attribute of every element. SyncToNavigator
        // repositions them each time, and they are used only for the "locked" parent lookup.
        XPathNavigator v2 = null;
        XPathNavigator v3 = null;
        XmlQueryItemSequence s1 = null;
        
        // All writes go to this one runtime output. Each start element below must be matched by
        // exactly one end call, in reverse order.
        XmlQueryOutput output = runtime.Output;
        iter0.Create(input, XPathNodeType.Element);
        while (iter0.MoveNext()) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            System.String local0 = iter0.Current.Prefix;
            System.String local1 = iter0.Current.LocalName;
            // The qualified name is the local name alone when the prefix is empty, and
            // "prefix:local" otherwise. For example, prefix "a" with local name "Folders" gives
            // "a:Folders". That string does not equal "Folders" in the test below, so the element
            // takes the plain-value branch.
            output.WriteStringUnchecked(((local0.Length == 0)? local1 : (local0 + ":" + local1)));
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            System.String local2 = iter0.Current.Prefix;
            System.String local3 = iter0.Current.LocalName;
            // Five list-style element names get their child values joined. Any other element
            // writes its string value, which for an XPathNavigator element is the concatenated
            // text of all its descendants.
            if ((((local2.Length == 0)? local3 : (local2 + ":" + local3)) != "ExtensionsList") && (((local2.Length == 0)? local3 : (local2 + ":" + local3)) != "SelectedExtensionsList") && (((local2.Length == 0)? local3 : (local2 + ":" + local3)) != "Folders") && (((local2.Length == 0)? local3 : (local2 + ":" + local3)) != "Recipients") && (((local2.Length == 0)? local3 : (local2 + ":" + local3)) != "FileListingDetails")) {
                output.WriteStringUnchecked(iter0.Current.Value);
            }
            else {
                // These are two separate passes over the child elements, one for each atomized
                // name. All matches of the first name are written before any match of the second,
                // whatever their interleaving in the document.
                iter1 = new ElementContentIterator();
                iter1.Create(iter0.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
                while (iter1.MoveNext()) {
                    output.WriteStringUnchecked(iter1.Current.Value);
                    // The separator follows every value, the last one included. Two children "a"
                    // and "b" therefore give "a, b, ".
                    output.WriteStringUnchecked(", ");
                }
                
                iter2 = new ElementContentIterator();
                iter2.Create(iter0.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
                while (iter2.MoveNext()) {
                    output.WriteStringUnchecked(iter2.Current.Value);
                    output.WriteStringUnchecked(", ");
                }
            }
            // This closes the LI opened for the element. The UL that follows is its sibling in the
            // enclosing list, not nested inside the bullet.
            output.WriteEndElement();
            output.WriteStartElementLocalName("UL");
            iter5 = new AttributeIterator();
            // The iterator visits every attribute of the current element. Each attribute may take
            // the "locked" branch, the listing branch, or neither, and the two tests are
            // independent.
            iter5.Create(iter0.Current);
            while (iter5.MoveNext()) {
                System.String local4 = iter5.Current.Prefix;
                System.String local5 = iter5.Current.LocalName;
                // A lowercase "locked" attribute produces a small italic note written directly
                // into the UL, outside any LI.
                if ((((local4.Length == 0)? local5 : (local4 + ":" + local5)) == "locked")) {
                    output.WriteStartElementLocalName("I");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small applymode");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(" (ApplyMode: ");
                    // The parent step is taken on v2, which is set from the current attribute, so
                    // iter5's own position is not moved.
                    v2 = SyncToNavigator(v2, iter5.Current);
                    System.String seq0;
                    // From an attribute, MoveToParent reaches its owning element. The note's
                    // ApplyMode text is therefore a sibling attribute of "locked" on that same
                    // element, read through v3, with an empty string when either step fails. For
                    // example, locked="true" with that sibling set to "X" writes " (ApplyMode: X,
                    // Lock: true)".
                    if (v2.MoveToParent()) {
                        v3 = SyncToNavigator(v3, v2);
                        if (v3.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                            seq0 = v3.Value;
                        }
                        else {
                            seq0 = System.String.Empty;
                        }
                    }
                    else {
                        seq0 = System.String.Empty;
                    }
                    output.WriteStringUnchecked(seq0);
                    output.WriteStringUnchecked(", Lock: ");
                    output.WriteStringUnchecked(iter5.Current.Value);
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                System.String local6 = iter5.Current.Prefix;
                System.String local7 = iter5.Current.LocalName;
                // The prefix tests compare case by case, so "LockMode" and "ApplyModeX" are
                // dropped. "locked" starts with a lowercase l, which is why it needs its own
                // comparison. A prefixed name such as "p:LockMode" does not start with "Lock" and
                // is listed.
                if ((((local6.Length == 0)? local7 : (local6 + ":" + local7)) != "Name") && !XsltFunctions.StartsWith(((local6.Length == 0)? local7 : (local6 + ":" + local7)), "Lock") && !XsltFunctions.StartsWith(((local6.Length == 0)? local7 : (local6 + ":" + local7)), "ApplyMode") && (((local6.Length == 0)? local7 : (local6 + ":" + local7)) != "locked")) {
                    // Each attribute that passes the filter becomes its own LI inside the UL,
                    // shown as italic name, ": " and its raw value.
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    System.String local8 = iter5.Current.Prefix;
                    System.String local9 = iter5.Current.LocalName;
                    output.WriteStringUnchecked(((local8.Length == 0)? local9 : (local8 + ":" + local9)));
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(": ");
                    output.WriteStringUnchecked(iter5.Current.Value);
                    System.String local10 = iter5.Current.Prefix;
                    System.String local11 = iter5.Current.LocalName;
                    // For example, MaxPauseMinutes="5" writes "5 minutes (", passes 300 to
                    // WriteDuration, then writes ")". A value that XPath number conversion cannot
                    // parse becomes NaN, and NaN times 60 stays NaN.
                    if ((((local10.Length == 0)? local11 : (local10 + ":" + local11)) == "MaxPauseMinutes")) {
                        output.WriteStringUnchecked(" minutes ");
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // The minutes are handed to WriteDuration as seconds; -1 stays -1, which WriteDuration writes as
                        // "disabled". The one-item sequence is reused across iterations, so each
                        // call to WriteDuration sees only the current attribute.
                        s1 = XmlQueryItemSequence.CreateOrReuse(s1, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iter5.Current.Value) == -1 ? -1 : XsltConvert.ToDouble(iter5.Current.Value) * 60, 1, runtime));
                        WriteDuration(runtime, s1, ((local10.Length == 0)? local11 : (local10 + ":" + local11)));
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                    // WriteApplyModeAndLock runs for every listed attribute after the value and before its LI closes,
                    // so whatever it writes lands inside that bullet.
                    WriteApplyModeAndLock(runtime, iter5.Current, ((local10.Length == 0)? local11 : (local10 + ":" + local11)));
                    // This closes the attribute's LI.
                    output.WriteEndElement();
                }
            }
            
            // This closes the UL opened after the element's LI. It runs even when no attribute
            // qualified, leaving an empty UL.
            output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Forwards to WriteLinuxAutoProtectLinks, passing the list arguments in the reverse order from WriteLinuxChildSettings's and WriteLinuxAutoProtectSettings's
    /// signatures. Keep the parameter order matched to WriteLinuxAutoProtectLinks if either one changes.
    /// </summary>
    private static void ForwardToLinuxAutoProtectLinks(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        WriteLinuxAutoProtectLinks(runtime, input, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }
    
    /// <summary>
    /// Like WriteLinuxChildSettings, but it skips APActions elements and takes only the first text child as the value.
    /// Nested content is handed to WriteLinuxListSettings inside the open UL.
    /// </summary>
    private static void WriteLinuxAutoProtectSettings(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
        
        // The four iterators are created once and re-initialised with Create for each element.
        // WriteLinuxChildSettings instead allocates new ones inside its loop.
        NodeKindContentIterator iter13 = new NodeKindContentIterator();
        NodeKindContentIterator iter14 = new NodeKindContentIterator();
        NodeKindContentIterator iter15 = new NodeKindContentIterator();
        AttributeIterator iter16 = new AttributeIterator();
        
        XmlQueryOutput output = runtime.Output;
        iter13.Create(input, XPathNodeType.Element);
        while (iter13.MoveNext()) {
            System.String local51 = iter13.Current.Prefix;
            System.String local52 = iter13.Current.LocalName;
            // An APActions element produces nothing at all: no bullet, no attributes, and no call
            // to WriteLinuxListSettings.
            if ((((local51.Length == 0)? local52 : (local51 + ":" + local52)) != "APActions")) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                System.String local53 = iter13.Current.Prefix;
                System.String local54 = iter13.Current.LocalName;
                // Unlike WriteLinuxChildSettings, the ": " separator is written only when the
                // element has a direct text child. An element without one shows just its italic
                // name.
                output.WriteStringUnchecked(((local53.Length == 0)? local54 : (local53 + ":" + local54)));
                output.WriteEndElementUnchecked("I");
                // iter14 only tests whether a direct text child exists, and iter15 rescans to
                // fetch the first one, so the empty fallback is not reached after iter14 succeeds.
                // For <Foo>abc<Bar/>def</Foo> the bullet reads "Foo: abc" and "def" is not shown.
                iter14.Create(iter13.Current, XPathNodeType.Text);
                if (iter14.MoveNext()) {
                    output.WriteStringUnchecked(": ");
                    iter15.Create(iter13.Current, XPathNodeType.Text);
                    System.String seq40;
                    if (iter15.MoveNext()) {
                        seq40 = iter15.Current.Value;
                    }
                    else {
                        seq40 = System.String.Empty;
                    }
                    output.WriteStringUnchecked(seq40);
                }
                // This UL is opened while the element's LI is still open, so here the attribute
                // list nests inside the bullet.
                output.WriteStartElementLocalName("UL");
                iter16.Create(iter13.Current);
                while (iter16.MoveNext()) {
                    System.String local55 = iter16.Current.Prefix;
                    System.String local56 = iter16.Current.LocalName;
                    // Unlike WriteLinuxChildSettings, there is no "locked" check here, so a "locked" attribute is
                    // listed like any other setting.
                    if ((((local55.Length == 0)? local56 : (local55 + ":" + local56)) != "Name") && !XsltFunctions.StartsWith(((local55.Length == 0)? local56 : (local55 + ":" + local56)), "Lock") && !XsltFunctions.StartsWith(((local55.Length == 0)? local56 : (local55 + ":" + local56)), "ApplyMode")) {
                        // Each kept attribute gets its own LI inside that nested UL, in the same
                        // "name: value" form.
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        System.String local57 = iter16.Current.Prefix;
                        System.String local58 = iter16.Current.LocalName;
                        output.WriteStringUnchecked(((local57.Length == 0)? local58 : (local57 + ":" + local58)));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(iter16.Current.Value);
                        System.String local59 = iter16.Current.Prefix;
                        System.String local60 = iter16.Current.LocalName;
                        WriteApplyModeAndLock(runtime, iter16.Current, ((local59.Length == 0)? local60 : (local59 + ":" + local60)));
                        output.WriteEndElement();
                    }
                }
                
                // The list arguments are passed with the Linux lists first and the AV lists last,
                // which is the reverse of this method's own parameter order. Keep it aligned with
                // WriteLinuxListSettings's parameters.
                WriteLinuxListSettings(runtime, iter13.Current, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
                // These two calls close the UL first and then the LI, so WriteLinuxListSettings's output sits in the
                // same UL as the attributes.
                output.WriteEndElement();
                output.WriteEndElement();
            }
        }
    }
    
    /// <summary>
    /// Forwards to WriteLinuxEventSettingsCell, reordering the list arguments to match WriteLinuxEventSettingsCell's parameter list.
    /// </summary>
    private static void ForwardToLinuxEventSettingsCell(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
        XmlQueryOutput output = runtime.Output;
        WriteLinuxEventSettingsCell(runtime, input, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
    }
    
    /// <summary>
    /// Writes a single TD. It first lists the attributes of input's child elements that match one
    /// atomized name, then adds a table with one row per grandchild element matching a second name.
    /// </summary>
    private static void WriteLinuxEventSettingsCell(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        
        ElementContentIterator iter17 = new ElementContentIterator();
        AttributeIterator iter18 = new AttributeIterator();
        XmlQueryNodeSequence seq0 = null;
        ElementContentIterator iter19;
        ElementContentIterator iter20;
        XPathNavigator v18 = null;
        XPathNavigator v19 = null;
        XPathNavigator v20 = null;
        XPathNavigator v21 = null;
        XPathNavigator v22 = null;
        
        XmlQueryOutput output = runtime.Output;
        // The TD stays open to the end of the method, and the UL closes before the TABLE starts.
        // The table therefore sits in the same cell, below the list.
        output.WriteStartElementLocalName("TD");
        output.WriteStartElementLocalName("UL");
        // iter17 and iter19 walk the same children in two separate passes, so every attribute
        // bullet comes before the table.
        iter17.Create(input, runtime.GetAtomizedName(267), runtime.GetAtomizedName(1));
        while (iter17.MoveNext()) {
            iter18.Create(iter17.Current);
            while (iter18.MoveNext()) {
                System.String local85 = iter18.Current.Prefix;
                System.String local86 = iter18.Current.LocalName;
                // The nested tests together skip only Lock- and ApplyMode-prefixed names. Unlike
                // the other two methods, an attribute called Name is listed here.
                if (!XsltFunctions.StartsWith(((local85.Length == 0)? local86 : (local85 + ":" + local86)), "Lock")) {
                    System.String local87 = iter18.Current.Prefix;
                    System.String local88 = iter18.Current.LocalName;
                    if (!XsltFunctions.StartsWith(((local87.Length == 0)? local88 : (local87 + ":" + local88)), "ApplyMode")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        System.String local89 = iter18.Current.Prefix;
                        System.String local90 = iter18.Current.LocalName;
                        output.WriteStringUnchecked(((local89.Length == 0)? local90 : (local89 + ":" + local90)));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(iter18.Current.Value);
                        System.String local91 = iter18.Current.Prefix;
                        System.String local92 = iter18.Current.LocalName;
                        // For example, TimedBasedAggregationInterval="90" writes "90 seconds (",
                        // then the duration, then ")". The attribute node is handed over
                        // unconverted, with none of the times-60 or -1 handling used for
                        // MaxPauseMinutes.
                        if ((((local91.Length == 0)? local92 : (local91 + ":" + local92)) == "TimedBasedAggregationInterval")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            // The one-node sequence is reused for each matching attribute and
                            // holds only the current one.
                            seq0 = XmlQueryNodeSequence.CreateOrReuse(seq0, iter18.Current);
                            // The empty name argument makes this call differ from WriteLinuxChildSettings's, where WriteDuration
                            // receives the attribute's qualified name.
                            WriteDuration(runtime, seq0, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        WriteApplyModeAndLock(runtime, iter18.Current, ((local91.Length == 0)? local92 : (local91 + ":" + local92)));
                        output.WriteEndElement();
                    }
                }
            }
        }
        
        output.WriteEndElement();
        output.WriteStartElementUnchecked("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("avtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The three header cells are written straight into the TABLE before any data row, in the
        // same order as the cells of each row.
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("EventID");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("PackageID");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Forward");
        output.WriteEndElementUnchecked("TH");
        iter19 = new ElementContentIterator();
        iter19.Create(input, runtime.GetAtomizedName(267), runtime.GetAtomizedName(1));
        while (iter19.MoveNext()) {
            iter20 = new ElementContentIterator();
            // Every matching grandchild of every matching child becomes one TR. When there are
            // none, the table has only its headers.
            iter20.Create(iter19.Current, runtime.GetAtomizedName(268), runtime.GetAtomizedName(1));
            while (iter20.MoveNext()) {
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smaller");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                // Each of the five attribute reads has its own navigator, set from the row
                // element. A missing attribute yields an empty string, so every row still gets all
                // three cells. A row lacking the second attribute, for instance, has a second cell
                // holding only a BR.
                v18 = SyncToNavigator(v18, iter20.Current);
                System.String seq1;
                if (v18.MoveToAttribute(runtime.GetAtomizedName(269), runtime.GetAtomizedName(1))) {
                    seq1 = v18.Value;
                }
                else {
                    seq1 = System.String.Empty;
                }
                output.WriteStringUnchecked(seq1);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                v19 = SyncToNavigator(v19, iter20.Current);
                System.String seq2;
                if (v19.MoveToAttribute(runtime.GetAtomizedName(270), runtime.GetAtomizedName(1))) {
                    seq2 = v19.Value;
                }
                else {
                    seq2 = System.String.Empty;
                }
                output.WriteStringUnchecked(seq2);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                v20 = SyncToNavigator(v20, iter20.Current);
                System.String seq3;
                // The third cell holds this attribute's value, followed by an italic note built
                // from two more attributes of the same row element.
                if (v20.MoveToAttribute(runtime.GetAtomizedName(271), runtime.GetAtomizedName(1))) {
                    seq3 = v20.Value;
                }
                else {
                    seq3 = System.String.Empty;
                }
                output.WriteStringUnchecked(seq3);
                output.WriteStartElementUnchecked("I");
                output.WriteStartAttributeUnchecked("class");
                // This note uses class "smallest applymode", whereas the note in
                // WriteLinuxChildSettings uses "small applymode".
                output.WriteStringUnchecked("smallest applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (ApplyMode: ");
                v21 = SyncToNavigator(v21, iter20.Current);
                System.String seq4;
                if (v21.MoveToAttribute(runtime.GetAtomizedName(272), runtime.GetAtomizedName(1))) {
                    seq4 = v21.Value;
                }
                else {
                    seq4 = System.String.Empty;
                }
                output.WriteStringUnchecked(seq4);
                output.WriteStringUnchecked(", Lock: ");
                v22 = SyncToNavigator(v22, iter20.Current);
                System.String seq5;
                if (v22.MoveToAttribute(runtime.GetAtomizedName(273), runtime.GetAtomizedName(1))) {
                    seq5 = v22.Value;
                }
                else {
                    seq5 = System.String.Empty;
                }
                output.WriteStringUnchecked(seq5);
                output.WriteStringUnchecked(")");
                output.WriteEndElementUnchecked("I");
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                // This closes the row. The cell, BR and row ends here use the unchecked forms with
                // explicit names, so they must match the open elements exactly.
                output.WriteEndElementUnchecked("TR");
            }
        }
        
        output.WriteEndElementUnchecked("TABLE");
        // This closes the TD opened at the start of the method.
        output.WriteEndElement();
    }
}
