/*
 * Turns policy XML into HTML fragments written through an XmlQueryOutput: a bulleted list of one
 * element's attributes, device-control and permission table cells, and a table row for each
 * firewall rule. Every writer takes the XmlQueryRuntime and writes to its shared Output, so
 * elements open and close in a strict sequence. The cell writers emit bare TD elements, so they
 * belong inside a row that is already open. Attributes are found by atomized name indexes on the
 * runtime, not by literal names, and most lookups write an empty string when the attribute is
 * absent. Several methods only pass their lists to another writer in a different order, and
 * WriteFirewallRuleRow hands off to ForwardToRuleTrafficCell before it closes its row.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes a UL for the input element's attributes. A "locked" attribute produces an italic
    /// ApplyMode/Lock note directly inside the UL, not inside an LI. Each attribute other than
    /// Name, locked, and names starting with Lock or ApplyMode becomes an LI: the qualified name in
    /// italics, then ": " and the raw value. Three timing attributes also get a converted duration.
    /// Only runtime and input are read in the body.
    /// </summary>
    private static void WriteNestedSettingAttributes(XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> AVDefLink, 
      IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, 
      IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, 
      IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, 
      IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, 
      IList<XPathNavigator> LocationOSPPolicy) {
        // These navigators and sequences are declared once and reused on every iteration; the
        // three sequences are refilled through CreateOrReuse each time a matching timing attribute
        // comes up.
        AttributeIterator iter = default(AttributeIterator);
        XPathNavigator attribute = default(XPathNavigator), parentAttribute = default(XPathNavigator);
        XmlQueryItemSequence cacheSeconds = default(XmlQueryItemSequence), pollingSeconds = default(XmlQueryItemSequence), enablerSeconds = default(XmlQueryItemSequence);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("UL");
        iter.Create(input);
        while (iter.MoveNext()) {
            // The qualified name is prefix:localName, or localName alone when the prefix is empty.
            // For example, prefix "p" with local name "locked" gives "p:locked", which does not
            // match this test.
            string prefix = iter.Current.Prefix, localName = iter.Current.LocalName;
            if (string.Equals((prefix.Length != 0) ? (prefix + ":" + localName) : (localName), "locked")) {
                output.WriteStartElementLocalName("I");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("small applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (ApplyMode: ");
                // MoveToParent from an attribute lands on the element that owns it, which is the
                // input node. The apply mode is read from an attribute there and stays empty if
                // either move fails.
                attribute = SyncToNavigator(attribute, iter.Current);
                string applyMode = "";
                if (attribute.MoveToParent()) {
                    parentAttribute = SyncToNavigator(parentAttribute, attribute);
                    if (parentAttribute.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                        applyMode = parentAttribute.Value;
                    }
                }
                output.WriteStringUnchecked(applyMode);
                output.WriteStringUnchecked(", ");
                output.WriteStringUnchecked("Lock: ");
                output.WriteStringUnchecked(iter.Current.Value);
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // The locked attribute also falls through to these tests. The fourth test is what
            // excludes it again, because the case-sensitive StartsWith with "Lock" does not match
            // the lowercase "locked".
            string prefix0 = iter.Current.Prefix, localName0 = iter.Current.LocalName;
            if (!string.Equals((prefix0.Length != 0) ? (prefix0 + ":" + localName0) : (localName0), "Name")) {
                string prefix1 = iter.Current.Prefix, localName1 = iter.Current.LocalName;
                // Because StartsWith is a prefix test, it drops every attribute whose name begins
                // with Lock or ApplyMode, such as LockFoo or ApplyModeBar, and not only the exact
                // names.
                if (!XsltFunctions.StartsWith((prefix1.Length != 0) ? (prefix1 + ":" + localName1) : (localName1), "Lock")) {
                    string prefix2 = iter.Current.Prefix, localName2 = iter.Current.LocalName;
                    if (!XsltFunctions.StartsWith((prefix2.Length != 0) ? (prefix2 + ":" + localName2) : (localName2), "ApplyMode")) {
                        string prefix3 = iter.Current.Prefix, localName3 = iter.Current.LocalName;
                        if (!string.Equals((prefix3.Length != 0) ? (prefix3 + ":" + localName3) : (localName3), "locked")) {
                            // Each listed attribute gets its own LI, which stays open while the
                            // optional duration and WriteApplyModeAndLock's output are added.
                            output.WriteStartElementLocalName("LI");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("I");
                            output.StartElementContentUnchecked();
                            string prefix4 = iter.Current.Prefix, localName4 = iter.Current.LocalName;
                            output.WriteStringUnchecked((prefix4.Length != 0) ? (prefix4 + ":" + localName4) : (localName4));
                            output.WriteEndElementUnchecked("I");
                            output.WriteStringUnchecked(": ");
                            output.WriteStringUnchecked(iter.Current.Value);
                            string prefix5 = iter.Current.Prefix, localName5 = iter.Current.LocalName;
                            if (string.Equals((prefix5.Length != 0) ? (prefix5 + ":" + localName5) : (localName5), "CacheTimeout")) {
                                output.WriteStringUnchecked(" milliseconds ");
                                output.WriteStartElementLocalName("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked("(");
                                // DoubleToAtomicValue wraps the seconds value as an atomic item so
                                // it can go to WriteDuration as a sequence; CreateOrReuse refills
                                // the sequence kept from earlier iterations.
                                cacheSeconds = XmlQueryItemSequence.CreateOrReuse(cacheSeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iter.Current.Value) / 1000, 1, runtime));
                                WriteDuration(runtime, cacheSeconds, "");
                                output.WriteStringUnchecked(")");
                                output.WriteEndElement();
                            }
                            string prefix6 = iter.Current.Prefix, localName6 = iter.Current.LocalName;
                            // PollingInterval follows the same milliseconds-to-seconds conversion
                            // as CacheTimeout. The three name tests are separate ifs, but any one
                            // attribute can match at most one of them.
                            if (string.Equals((prefix6.Length != 0) ? (prefix6 + ":" + localName6) : (localName6), "PollingInterval")) {
                                output.WriteStringUnchecked(" milliseconds ");
                                output.WriteStartElementLocalName("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked("(");
                                pollingSeconds = XmlQueryItemSequence.CreateOrReuse(pollingSeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iter.Current.Value) / 1000, 1, runtime));
                                WriteDuration(runtime, pollingSeconds, "");
                                output.WriteStringUnchecked(")");
                                output.WriteEndElement();
                            }
                            string prefix7 = iter.Current.Prefix, localName7 = iter.Current.LocalName;
                            // APEnablerInterval is labelled minutes and multiplied by 60, so a
                            // value of 5 reaches WriteDuration as 300 seconds.
                            if (string.Equals((prefix7.Length != 0) ? (prefix7 + ":" + localName7) : (localName7), "APEnablerInterval")) {
                                output.WriteStringUnchecked(" minutes ");
                                output.WriteStartElementLocalName("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked("(");
                                enablerSeconds = XmlQueryItemSequence.CreateOrReuse(enablerSeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iter.Current.Value) * 60, 1, runtime));
                                WriteDuration(runtime, enablerSeconds, "");
                                output.WriteStringUnchecked(")");
                                output.WriteEndElement();
                            }
                            XPathNavigator current = iter.Current;
                            string prefix8 = iter.Current.Prefix, localName8 = iter.Current.LocalName;
                            // Every listed attribute, converted or not, is then passed by
                            // qualified name to WriteApplyModeAndLock for any extra description before the LI closes.
                            WriteApplyModeAndLock(runtime, current, (prefix8.Length != 0) ? (prefix8 + ":" + localName8) : (localName8));
                            // Closes the LI. The italic duration and everything
                            // WriteApplyModeAndLock wrote stay inside it.
                            output.WriteEndElement();
                        }
                    }
                }
            }
        }
        // Closes the UL. An input with no attributes, or only excluded ones, still produces an
        // empty UL.
        output.WriteEndElement();
    }

    /// <summary>
    /// After the first two lists, the five policy lists are passed in exactly reversed order. Both
    /// signatures have to change together.
    /// </summary>
    private static void ForwardToDeviceControlCells(
        XmlQueryRuntime runtime, IList<XPathNavigator> DevAction, IList<XPathNavigator> DevActionLink, 
        IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, 
        IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, 
        IList<XPathNavigator> MacLocationDevMgr) {
        XmlQueryOutput output = runtime.Output;
        {
            // ForwardToDeviceControlCells only forwards to WriteDeviceControlCells, reordering the policy lists to match WriteDeviceControlCells's parameters.
            // Nothing is written here directly.
            WriteDeviceControlCells(runtime, DevAction, DevActionLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        }
    }

    /// <summary>
    /// WriteDeviceControlCells writes two device-control cells. The first is centered, and the second has no class. Each
    /// takes its attribute from the first DevAction node that has it, and an empty DevAction list
    /// leaves both cells holding only a BR.
    /// </summary>
    private static void WriteDeviceControlCells(
        XmlQueryRuntime runtime, IList<XPathNavigator> DevAction, IList<XPathNavigator> DevActionLink, 
        IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, 
        IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, 
        IList<XPathNavigator> LocationOSPPolicy) {
        XPathNavigator firstAttribute = default(XPathNavigator), secondAttribute = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string firstValue = "";
        // The scan stops at the first DevAction node that carries the attribute. With nodes [none,
        // "A", "B"], the cell shows "A".
        for (int i = 0; i < DevAction.Count; i++) {
            firstAttribute = SyncToNavigator(firstAttribute, DevAction[i]);
            if (firstAttribute.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
                firstValue = firstAttribute.Value;
                break;
            }
        }
        output.WriteStringUnchecked(firstValue);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.StartElementContentUnchecked();
        string secondValue = "";
        // This scan is independent of the first one, so the two cells can take their values from
        // different DevAction nodes.
        for (int i = 0; i < DevAction.Count; i++) {
            secondAttribute = SyncToNavigator(secondAttribute, DevAction[i]);
            if (secondAttribute.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
                secondValue = secondAttribute.Value;
                break;
            }
        }
        output.WriteStringUnchecked(secondValue);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
    }

    /// <summary>
    /// WritePermissionCell writes one centered cell with the input's attribute, or an empty string when it is
    /// missing, followed by a BR.
    /// </summary>
    private static void WritePermissionCell(
        XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> OSPPatternMatchLink, 
        IList<XPathNavigator> OSPPermissionGroupLink, XPathNavigator OSPProcessPermissionsGroupLink, 
        IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, 
        IList<XPathNavigator> ArbLink) {
        XPathNavigator attribute = default(XPathNavigator);
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Only the input node is consulted; none of the list parameters affect this cell.
        attribute = SyncToNavigator(attribute, input);
        output.WriteStringUnchecked((!attribute.MoveToAttribute(runtime.GetAtomizedName(320), runtime.GetAtomizedName(1))) ? "" : attribute.Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
    }

    /// <summary>
    /// ForwardToRuleLinksCell only passes its arguments on to WriteRuleLinksCell, in that method's parameter order.
    /// </summary>
    private static void ForwardToRuleLinksCell(
        XmlQueryRuntime runtime, XPathNavigator input, double position, 
        IList<XPathNavigator> HostRemote, IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostGroup, 
        IList<XPathNavigator> App, IList<XPathNavigator> AppGroup, IList<XPathNavigator> LocationNetworkInterface, 
        IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> rulename, IList<XPathNavigator> LocationSecurityPolicy, 
        IList<XPathNavigator> ArbLink, IList<XPathNavigator> SecurityRuleGroupLinks) {
        XmlQueryOutput output = runtime.Output;
        // The last three lists are passed reversed (SecurityRuleGroupLinks, ArbLink,
        // LocationSecurityPolicy), so a change to either signature means checking this call again.
        WriteRuleLinksCell(runtime, input, position, HostRemote, HostLocal, HostGroup, App, AppGroup, LocationNetworkInterface, 
          SecurityRuleEnabled, rulename, SecurityRuleGroupLinks, ArbLink, LocationSecurityPolicy);
    }

    /// <summary>
    /// WriteFirewallRuleRow writes one firewall rule row in this order: title with an italic subtitle, action,
    /// enabled state, detail, then an optional version cell. ForwardToRuleTrafficCell adds the rest of the row before the
    /// TR is closed.
    /// </summary>
    private static void WriteFirewallRuleRow(
        XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> Action, IList<XPathNavigator> ActionGroup, 
        IList<XPathNavigator> Time, IList<XPathNavigator> TimeGroup, IList<XPathNavigator> Service, 
        IList<XPathNavigator> SrvGrp, IList<XPathNavigator> SrvGroup, IList<XPathNavigator> HostSrc, 
        IList<XPathNavigator> HostDest, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, 
        IList<XPathNavigator> SecurityRuleGroupLinks, IList<XPathNavigator> rulename, 
        IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> LocationNetworkInterface, 
        IList<XPathNavigator> AppGroup, IList<XPathNavigator> App, IList<XPathNavigator> HostGroup, 
        IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostRemote) {
        XPathNavigator titleNavigator = default(XPathNavigator), subtitleNavigator = default(XPathNavigator), 
          dropNavigator = default(XPathNavigator), passNavigator = default(XPathNavigator), 
          askNavigator = default(XPathNavigator), firstActionNavigator = default(XPathNavigator), 
          enabledNavigator = default(XPathNavigator), enabledValueNavigator = default(XPathNavigator), 
          separatorNavigator = default(XPathNavigator), detailNavigator = default(XPathNavigator);
        DescendantIterator iter = default(DescendantIterator), ruleIter = default(DescendantIterator);
        ElementContentIterator childIter = default(ElementContentIterator);
        XPathNavigator rootNavigator = default(XPathNavigator), ruleRootNavigator = default(XPathNavigator), 
          versionNavigator = default(XPathNavigator);

        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TR");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("bitsmall");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        titleNavigator = SyncToNavigator(titleNavigator, input);
        output.WriteStringUnchecked((!titleNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? "" : titleNavigator.Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        subtitleNavigator = SyncToNavigator(subtitleNavigator, input);
        output.WriteStringUnchecked((!subtitleNavigator.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) ? "" : subtitleNavigator.Value);
        output.WriteEndElementUnchecked("I");
        output.WriteEndElementUnchecked("TD");

        // The action cell searches the whole Action list for DROP, then for PASS, then for ASK.
        // Precedence therefore follows that order, not list order: Actions [PASS, DROP] give
        // BLOCK. Matching is exact and case-sensitive.
        bool isDrop = false;
        for (int i = 0; i < Action.Count; i++) {
            dropNavigator = SyncToNavigator(dropNavigator, Action[i]);
            if (dropNavigator.MoveToAttribute(runtime.GetAtomizedName(364), runtime.GetAtomizedName(1)) && string.Equals(dropNavigator.Value, "DROP")) {
                isDrop = true;
                break;
            }
        }
        if (isDrop) {
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwblock");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("BLOCK");
            output.WriteEndElementUnchecked("TD");
        } else {
            bool isPass = false;
            for (int i = 0; i < Action.Count; i++) {
                passNavigator = SyncToNavigator(passNavigator, Action[i]);
                if (passNavigator.MoveToAttribute(runtime.GetAtomizedName(364), runtime.GetAtomizedName(1)) && string.Equals(passNavigator.Value, "PASS")) {
                    isPass = true;
                    break;
                }
            }
            if (isPass) {
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("fwallow");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("ALLOW");
                output.WriteEndElementUnchecked("TD");
            } else {
                bool isAsk = false;
                for (int i = 0; i < Action.Count; i++) {
                    askNavigator = SyncToNavigator(askNavigator, Action[i]);
                    if (askNavigator.MoveToAttribute(runtime.GetAtomizedName(364), runtime.GetAtomizedName(1)) && string.Equals(askNavigator.Value, "ASK")) {
                        isAsk = true;
                        break;
                    }
                }
                if (isAsk) {
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("fwask");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("ASK");
                    output.WriteEndElementUnchecked("TD");
                } else {
                    // No Action node held one of the three known values, so the raw value of the
                    // first Action node carrying the attribute is shown. The cell is empty when
                    // none carries it; a lowercase "drop", for example, lands here.
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    string actionValue = "";
                    for (int i = 0; i < Action.Count; i++) {
                        firstActionNavigator = SyncToNavigator(firstActionNavigator, Action[i]);
                        if (firstActionNavigator.MoveToAttribute(runtime.GetAtomizedName(364), runtime.GetAtomizedName(1))) {
                            actionValue = firstActionNavigator.Value;
                            break;
                        }
                    }
                    output.WriteStringUnchecked(actionValue);
                    output.WriteEndElementUnchecked("TD");
                }
            }
        }

        // The enabled cell combines the input's own attribute with the first SecurityRuleEnabled
        // value. Attribute "0" with list ["1"] gives "0/1"; the attribute alone gives "0"; the
        // list alone gives "1"; neither gives the default "1".
        output.WriteStartElementUnchecked("TD");
        enabledNavigator = SyncToNavigator(enabledNavigator, input);
        if (!enabledNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && SecurityRuleEnabled.Count == 0) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("1");
        }
        enabledValueNavigator = SyncToNavigator(enabledValueNavigator, input);
        output.WriteString((!enabledValueNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) ? "" : enabledValueNavigator.Value);
        separatorNavigator = SyncToNavigator(separatorNavigator, input);
        // The slash separates the two sources only when both are present.
        if (separatorNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && SecurityRuleEnabled.Count != 0) {
            output.WriteStringUnchecked("/");
        }
        // Only the first SecurityRuleEnabled node is used; any further nodes are ignored.
        output.WriteStringUnchecked(((0)<(SecurityRuleEnabled.Count)) ? SecurityRuleEnabled[0].Value : "");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The detail cell holds a single input attribute, or nothing when it is missing.
        detailNavigator = SyncToNavigator(detailNavigator, input);
        output.WriteStringUnchecked((!detailNavigator.MoveToAttribute(runtime.GetAtomizedName(147), runtime.GetAtomizedName(1))) ? "" : detailNavigator.Value);
        output.WriteEndElementUnchecked("TD");
        // The version cell is written only when the document holding input has at least one
        // descendant matching name filter 3 (the false argument excludes the root itself).
        // Otherwise the row is one cell shorter.
        rootNavigator = SyncToNavigator(rootNavigator, input);
        rootNavigator.MoveToRoot();
        iter.Create(rootNavigator, runtime.GetNameFilter(3), false);
        if (iter.MoveNext()) {
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            // A second iterator repeats the same descendant walk, because the first one was only
            // used to test whether any match exists.
            ruleRootNavigator = SyncToNavigator(ruleRootNavigator, input);
            ruleRootNavigator.MoveToRoot();
            ruleIter.Create(ruleRootNavigator, runtime.GetNameFilter(3), false);
            bool matched = false;
            // For each matching descendant, its child elements of atomized name 38 are compared by
            // exact string value with every rulename node. The first equal pair sets matched,
            // which ends all three loops.
            while (!matched && ruleIter.MoveNext()) {
                childIter.Create(ruleIter.Current, runtime.GetAtomizedName(38), runtime.GetAtomizedName(1));
                while (!matched && childIter.MoveNext()) {
                    for (int i = 0; i < rulename.Count; i++) {
                        if (string.Equals(childIter.Current.Value, rulename[i].Value)) {
                            matched = true;
                            break;
                        }
                    }
                }
            }
            string version;
            // A name match takes priority over the attribute test. The label is "12.1 RU5+" on a
            // match; otherwise it is "<12.1 RU5" when input carries the attribute looked up below,
            // and "Any" when it does not.
            if (matched) {
                version = "12.1 RU5+";
            } else {
                versionNavigator = SyncToNavigator(versionNavigator, input);
                version = versionNavigator.MoveToAttribute(runtime.GetAtomizedName(365), runtime.GetAtomizedName(1)) ? "<12.1 RU5" : "Any";
            }
            output.WriteStringUnchecked(version);
            output.WriteEndElementUnchecked("TD");
        }
        // These lists are passed in exactly reversed order, and ForwardToRuleTrafficCell reverses
        // them again. WriteRuleTrafficCell therefore receives them in this method's own parameter
        // order, and its cells land in this TR after the version cell.
        ForwardToRuleTrafficCell(runtime, input, HostRemote, HostLocal, HostGroup, App, AppGroup, LocationNetworkInterface, 
          SecurityRuleEnabled, rulename, SecurityRuleGroupLinks, ArbLink, LocationSecurityPolicy, HostDest, 
          HostSrc, SrvGroup, SrvGrp, Service, TimeGroup, Time, ActionGroup, Action);
        // Closes the TR opened at the start, after all cells, including those written by the
        // traffic-cell writer.
        output.WriteEndElement();
    }

    /// <summary>
    /// ForwardToRuleTrafficCell only forwards to WriteRuleTrafficCell with the lists reordered to WriteRuleTrafficCell's parameter order.
    /// </summary>
    private static void ForwardToRuleTrafficCell(
        XmlQueryRuntime runtime, XPathNavigator input, IList<XPathNavigator> HostRemote, 
        IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostGroup, IList<XPathNavigator> App, 
        IList<XPathNavigator> AppGroup, IList<XPathNavigator> LocationNetworkInterface, 
        IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> rulename, IList<XPathNavigator> SecurityRuleGroupLinks, 
        IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> HostDest, 
        IList<XPathNavigator> HostSrc, IList<XPathNavigator> SrvGroup, IList<XPathNavigator> SrvGrp, 
        IList<XPathNavigator> Service, IList<XPathNavigator> TimeGroup, IList<XPathNavigator> Time, 
        IList<XPathNavigator> ActionGroup, IList<XPathNavigator> Action) {
        XmlQueryOutput output = runtime.Output;
        // The lists are passed in exactly reversed order, Action first and HostRemote last, which
        // undoes the reversal made by WriteFirewallRuleRow's call.
        WriteRuleTrafficCell(runtime, input, Action, ActionGroup, Time, TimeGroup, Service, SrvGrp, SrvGroup, HostSrc, HostDest, 
          LocationSecurityPolicy, ArbLink, SecurityRuleGroupLinks, rulename, SecurityRuleEnabled, LocationNetworkInterface, 
          AppGroup, App, HostGroup, HostLocal, HostRemote);
    }

    /// <summary>
    /// ForwardToRuleActionCell only forwards to WriteRuleActionCell with the lists reordered to WriteRuleActionCell's parameter order. It takes no input
    /// node.
    /// </summary>
    private static void ForwardToRuleActionCell(
        XmlQueryRuntime runtime, IList<XPathNavigator> Action, IList<XPathNavigator> ActionGroup, 
        IList<XPathNavigator> Time, IList<XPathNavigator> TimeGroup, IList<XPathNavigator> Service, 
        IList<XPathNavigator> SrvGrp, IList<XPathNavigator> SrvGroup, IList<XPathNavigator> HostSrc, 
        IList<XPathNavigator> HostDest, IList<XPathNavigator> LocationSecurityPolicy, 
        IList<XPathNavigator> ArbLink, IList<XPathNavigator> SecurityRuleGroupLinks, 
        IList<XPathNavigator> rulename, IList<XPathNavigator> SecurityRuleEnabled, 
        IList<XPathNavigator> LocationNetworkInterface, IList<XPathNavigator> AppGroup, 
        IList<XPathNavigator> App, IList<XPathNavigator> HostGroup, IList<XPathNavigator> HostLocal, 
        IList<XPathNavigator> HostRemote) {
        XmlQueryOutput output = runtime.Output;
        // The lists are passed in exactly reversed order, HostRemote first and Action last, so
        // WriteRuleActionCell's parameter order is the reverse of WriteFirewallRuleRow's.
        WriteRuleActionCell(runtime, HostRemote, HostLocal, HostGroup, App, AppGroup, LocationNetworkInterface, SecurityRuleEnabled, 
          rulename, SecurityRuleGroupLinks, ArbLink, LocationSecurityPolicy, HostDest, HostSrc, SrvGroup, SrvGrp, 
          Service, TimeGroup, Time, ActionGroup, Action);
    }
}
