/*
 * Renders the settings of one location as HTML through the XSLT runtime output. LinksOfType
 * collects the link entries under the location that carry a given type string. WriteLinkList and
 * WriteAttributeItems turn each collected node into list items made from its attributes, so most
 * sections are a single list built from one or more link sets. The larger methods gather many link
 * sets up front and pass them, as long positional argument lists, to section writers and Forward
 * methods that carry the chain on. All writing goes to the one runtime.Output, so every start call
 * has to be matched by an end call in the same method or by the caller named in a summary. The
 * order of the calls is the order of the rendered page.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Collects the links of context (name 64 under name 65) whose type attribute (56) equals type,
    /// in document order, the same walk WriteLinuxAntiVirusSettings makes for the four Linux sets.
    /// </summary>
    private static XmlQueryNodeSequence LinksOfType(XmlQueryRuntime runtime, XPathNavigator context, string type) {
        // A new node sequence that collects clones of the matching entries; callers receive it as
        // an IList. It stays empty when the location has no list elements or when no entry carries
        // the requested type.
        XmlQueryNodeSequence links = XmlQueryNodeSequence.CreateOrReuse(null);
        // Both iterators are value types declared once. The inner one is re-created for each list
        // element, so it starts again on that element's children instead of carrying on from the
        // previous list.
        ElementContentIterator lists = default(ElementContentIterator);
        ElementContentIterator entries = default(ElementContentIterator);
        // Holds the navigator used for the type check. Each call to SyncToNavigator gets the
        // previous one back and its result is kept, so every entry is checked through this single
        // navigator.
        XPathNavigator typeNav = null;
        // Only direct child elements of context with name 65, in the namespace given by name 1,
        // are walked. Matching elements further down the tree are never visited.
        lists.Create(context, runtime.GetAtomizedName(65), runtime.GetAtomizedName(1));
        // When context has no list elements the loop never runs and the caller gets the empty
        // sequence.
        while (lists.MoveNext()) {
            // Entries are the direct children named 64 of the current list element. Links from
            // several list elements are merged into one sequence, in document order.
            entries.Create(lists.Current, runtime.GetAtomizedName(64), runtime.GetAtomizedName(1));
            while (entries.MoveNext()) {
                // The navigator has to be resynced on every pass, because MoveToAttribute in the
                // check below leaves it on the attribute and not on the entry.
                typeNav = SyncToNavigator(typeNav, entries.Current);
                // An entry without attribute 56 is skipped. The comparison is ordinal and
                // case-sensitive, so a type string that differs from the attribute only in letter
                // case does not match.
                if (typeNav.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1)) && string.Equals(typeNav.Value, type)) {
                    // A clone is stored rather than entries.Current itself, because the iterator's
                    // current navigator moves on with the next MoveNext. Two entries with the same
                    // type are both kept, in the order they occur.
                    links.AddClone(entries.Current);
                }
            }
        }
        // Each call walks all of the location's lists again. A method that asks for 34 types, as
        // WriteAdvancedSettings does, walks the location 34 times.
        return links;
    }

    /// <summary>
    /// Writes one LI per attribute of each node in nodes, "name: value", as the settings lists of
    /// the location do.
    /// </summary>
    private static void WriteAttributeItems(XmlQueryRuntime runtime, IList<XPathNavigator> nodes) {
        XmlQueryOutput output = runtime.Output;
        AttributeIterator attributes = default(AttributeIterator);
        // Nodes are handled in list order, and each node's attributes in the order
        // AttributeIterator returns them. An empty list writes nothing at all, not even an empty
        // item.
        for (int index = 0; index < nodes.Count; index++) {
            // Re-creating the iterator for each node starts it on that node's attributes. A node
            // with no attributes adds no LI.
            attributes.Create(nodes[index]);
            while (attributes.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(QualifiedName(attributes.Current));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(attributes.Current.Value);
                // Closes the LI opened for this attribute. There is one LI per attribute, not one
                // per node.
                output.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Writes heading as an H4 when one is given, then a UL with the attribute items of each set.
    /// </summary>
    private static void WriteLinkList(XmlQueryRuntime runtime, string heading, params IList<XPathNavigator>[] sets) {
        XmlQueryOutput output = runtime.Output;
        // A null heading leaves out the H4. Callers pass null when the list sits inside a cell or
        // an item that already gives it context.
        if (heading != null) {
            output.WriteStartElementLocalName("H4");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(heading);
            output.WriteEndElement();
        }
        // The UL is written even when every set is empty, so a section with no links still
        // produces an empty list under its heading.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        // Sets are written in argument order, and nodes keep their order within each set. For
        // example, WriteLinkList(runtime, "Communication:", CommLink, ExCommLink) lists every
        // communication item before any external-communication item.
        for (int set = 0; set < sets.Length; set++) {
            WriteAttributeItems(runtime, sets[set]);
        }
        // Closes the UL. The H4 was closed already, so the element the caller had open is left as
        // it was.
        output.WriteEndElement();
    }

    /// <summary>
    /// Opens a TABLE of the given class and starts its content; the caller ends the element.
    /// </summary>
    private static void WriteStartTable(XmlQueryOutput output, string cssClass) {
        output.WriteStartElementLocalName("TABLE");
        // The class attribute has to come before StartElementContentUnchecked, because no
        // attribute can be added once element content has begun. Callers here pass fwtable,
        // settings or avtable.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked(cssClass);
        output.WriteEndAttributeUnchecked();
        // After this call the caller writes rows, or calls row writers, into the table and closes
        // it with one WriteEndElement.
        output.StartElementContentUnchecked();
    }

    /// <summary>
    /// Writes the advanced settings of one location: the attributes of its advanced elements, then
    /// every section that works on the location's policy links, handing each the link sets it
    /// takes.
    /// </summary>
    private static void WriteAdvancedSettings(XmlQueryRuntime runtime, XPathNavigator location, IList<XPathNavigator> advancedSequence) {
        XmlQueryOutput output = runtime.Output;
        // The advanced elements come first, as a list of their attributes with no heading, before
        // any policy link is gathered.
        WriteLinkList(runtime, null, advancedSequence);
        // context is the location itself. Every LinksOfType call and section writer below looks up
        // links relative to it.
        XPathNavigator context = location;
        // All link sets for the firewall, device control and anti-virus sections are gathered
        // before anything else is written, since most sections take many of them at once. Each
        // call walks the location's lists again, so adding a type here costs another full walk.
        IList<XPathNavigator> LocationSecurityPolicy = LinksOfType(runtime, context, "SecurityPolicy");
        IList<XPathNavigator> LocationOSPPolicy = LinksOfType(runtime, context, "OSPPolicy");
        IList<XPathNavigator> ArbLink = LinksOfType(runtime, context, "Arb");
        IList<XPathNavigator> LocationDevMgr = LinksOfType(runtime, context, "DevMgr");
        IList<XPathNavigator> MacLocationDevMgr = LinksOfType(runtime, context, "MacDevMgr");
        IList<XPathNavigator> AVAPLink = LinksOfType(runtime, context, "AVAutoProtect");
        IList<XPathNavigator> AVEmailLink = LinksOfType(runtime, context, "AVEmail");
        IList<XPathNavigator> AVCmdScanOpt = LinksOfType(runtime, context, "AVCommandScanOptions");
        IList<XPathNavigator> AVAdmScanOpt = LinksOfType(runtime, context, "AVAdminDefinedScanOptions");
        IList<XPathNavigator> AVGenLink = LinksOfType(runtime, context, "AVGeneral");
        IList<XPathNavigator> AVQuaLink = LinksOfType(runtime, context, "AVQuarantine");
        IList<XPathNavigator> AVDefLink = LinksOfType(runtime, context, "AVDefinitions");
        IList<XPathNavigator> DevAction = LinksOfType(runtime, context, "DevAction");
        IList<XPathNavigator> DevActionLink = LinksOfType(runtime, context, "DevActionLink");
        IList<XPathNavigator> OSPPatternMatchLink = LinksOfType(runtime, context, "OSPPatternMatchLink");
        IList<XPathNavigator> OSPPermissionGroupLink = LinksOfType(runtime, context, "OSPPermissionGroupLink");
        IList<XPathNavigator> HostRemote = LinksOfType(runtime, context, "HostRemote");
        IList<XPathNavigator> HostLocal = LinksOfType(runtime, context, "HostLocal");
        IList<XPathNavigator> HostGroup = LinksOfType(runtime, context, "HostGroup");
        IList<XPathNavigator> App = LinksOfType(runtime, context, "App");
        IList<XPathNavigator> AppGroup = LinksOfType(runtime, context, "AppGroup");
        IList<XPathNavigator> LocationNetworkInterface = LinksOfType(runtime, context, "LocationNetworkInterface");
        IList<XPathNavigator> SecurityRuleEnabled = LinksOfType(runtime, context, "SecurityRuleEnabled");
        // Type strings must match the attribute exactly, because LinksOfType compares them
        // case-sensitively.
        IList<XPathNavigator> rulename = LinksOfType(runtime, context, "RuleName");
        IList<XPathNavigator> SecurityRuleGroupLinks = LinksOfType(runtime, context, "SecurityRuleGroupLinks");
        IList<XPathNavigator> Action = LinksOfType(runtime, context, "Action");
        IList<XPathNavigator> ActionGroup = LinksOfType(runtime, context, "ActionGroup");
        IList<XPathNavigator> Time = LinksOfType(runtime, context, "Time");
        IList<XPathNavigator> TimeGroup = LinksOfType(runtime, context, "TimeGroup");
        IList<XPathNavigator> Service = LinksOfType(runtime, context, "Service");
        // SrvGrp and SrvGroup are separate type strings. Both sets are gathered and passed on side
        // by side, so the rule writers receive links of either type.
        IList<XPathNavigator> SrvGrp = LinksOfType(runtime, context, "SrvGrp");
        IList<XPathNavigator> SrvGroup = LinksOfType(runtime, context, "SrvGroup");
        IList<XPathNavigator> HostSrc = LinksOfType(runtime, context, "HostSrc");
        IList<XPathNavigator> HostDest = LinksOfType(runtime, context, "HostDest");
        // Firewall policy section: a heading, then an fwtable that holds a policy row, one TR with
        // the notification and integration cell, and the setting rows. The table is closed right
        // after WriteSettingRows.
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Firewall Policy:");
        output.WriteEndElement();
        WriteStartTable(output, "fwtable");
        WriteFirewallPolicyRow(runtime, context, LocationSecurityPolicy);
        // The notification and integration cell is written into a TR that this method opens and
        // closes. The WriteEndElement after the cell ends the TR, not the table.
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        WriteNotificationAndIntegrationCell(runtime, context, LocationSecurityPolicy);
        output.WriteEndElement();
        WriteSettingRows(runtime, context, LocationSecurityPolicy);
        // Closes the fwtable that WriteStartTable opened for the firewall policy.
        output.WriteEndElement();
        // Peer authentication items go into a UL of their own, outside the policy table.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WritePeerAuthentication(runtime, context, LocationSecurityPolicy);
        output.WriteEndElement();
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Firewall Rules:");
        output.WriteEndElement();
        // Firewall rules table: WriteFirewallRuleRow writes first, then one TR whose cells come
        // from the rule links, rule action, device control and permission writers, in that order.
        // The two closing calls end the TR and then the table.
        WriteStartTable(output, "fwtable");
        // Every argument is an IList<XPathNavigator>, so the compiler cannot catch two sets
        // swapped. The order here has to follow this call's own parameter list, which differs from
        // the order the sets were gathered in.
        WriteFirewallRuleRow(runtime, context, Action, ActionGroup, Time, TimeGroup, Service, SrvGrp, SrvGroup, HostSrc, HostDest, LocationSecurityPolicy, ArbLink, SecurityRuleGroupLinks, rulename, SecurityRuleEnabled, LocationNetworkInterface, AppGroup, App, HostGroup, HostLocal, HostRemote);
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        // ForwardToRuleLinksCell takes runtime, context and a number before its link sets, while
        // ForwardToRuleActionCell and ForwardToDeviceControlCells take no context. Each Forward
        // method has its own argument order.
        ForwardToRuleLinksCell(runtime, context, 1, HostRemote, HostLocal, HostGroup, App, AppGroup, LocationNetworkInterface, SecurityRuleEnabled, rulename, LocationSecurityPolicy, ArbLink, SecurityRuleGroupLinks);
        ForwardToRuleActionCell(runtime, Action, ActionGroup, Time, TimeGroup, Service, SrvGrp, SrvGroup, HostSrc, HostDest, LocationSecurityPolicy, ArbLink, SecurityRuleGroupLinks, rulename, SecurityRuleEnabled, LocationNetworkInterface, AppGroup, App, HostGroup, HostLocal, HostRemote);
        ForwardToDeviceControlCells(runtime, DevAction, DevActionLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr);
        // context appears twice in this call, once after runtime and once after the OSP link sets,
        // so both positions receive the location.
        WritePermissionCell(runtime, context, OSPPatternMatchLink, OSPPermissionGroupLink, context, LocationOSPPolicy, LocationSecurityPolicy, ArbLink);
        output.WriteEndElement();
        output.WriteEndElement();
        // This call and the anti-virus calls after it, up to WriteAnnotatedAttributes, pass the
        // same twelve anti-virus, device manager and policy sets in the same order, definitions
        // first and OSP policy last.
        WriteSettingsList(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        // WriteAutoProtectSettings writes into a UL that is opened and closed around that single
        // call.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WriteAutoProtectSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        output.WriteEndElement();
        ForwardToDefinitionLinks(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        WriteOtherSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        // Event settings get a settings table with a single TR. The two WriteEndElement calls that
        // follow close the TR and then the table.
        WriteStartTable(output, "settings");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        WriteEventSettingsCell(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        output.WriteEndElement();
        output.WriteEndElement();
        // ForwardToPurgeTable takes one more argument than the calls around it: a string after the
        // twelve sets.
        ForwardToPurgeTable(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, "");
        WriteAnnotatedAttributes(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        // The settings that exclude auto-protect actions get a UL of their own, opened and closed
        // around the one writer.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        // WriteSettingsExceptAPActions takes the same twelve sets in exactly the reverse order,
        // OSP policy first and definitions last. Keep that order when changing the call.
        WriteSettingsExceptAPActions(runtime, context, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        // Closes the last UL. Every element this method opens itself is closed before it returns.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the Linux anti-virus sections, then gathers the heuristics links for WriteHeuristicsCell.
    /// </summary>
    private static void WriteLinuxAntiVirusPolicies(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // The Linux section starts with its heading and a UL. The UL holds the scan option, child
        // setting and auto-protect items and the Linux auto-protect settings, and is closed after
        // WriteLinuxAutoProtectSettings.
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Linux Anti-Virus Policies:");
        output.WriteEndElement();
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        // The three Forward calls share one order of 20 sets, Linux sets first and definitions
        // last. WriteLinuxAutoProtectSettings and the later Linux calls take the same sets in
        // exactly the reverse order, so the two orders must not be mixed.
        ForwardToLinuxScanOptionLinks(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        ForwardToLinuxChildSettings(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        ForwardToLinuxAutoProtectLinks(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        WriteLinuxAutoProtectSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
        // Ends the Linux UL before the annotated attributes, which are written outside the list.
        output.WriteEndElement();
        WriteLinuxAnnotatedAttributes(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        // The Linux event settings cell sits in a one-row avtable. The next two WriteEndElement
        // calls close the TR and then the table.
        WriteStartTable(output, "avtable");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        ForwardToLinuxEventSettingsCell(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
        output.WriteEndElement();
        output.WriteEndElement();
        // The Linux list settings get a UL of their own.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WriteLinuxListSettings(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        output.WriteEndElement();
        // The heuristic protection links are gathered only here, just before the heuristics cell
        // that is their one use in this method. They come first in that call's argument list.
        IList<XPathNavigator> HpLink = LinksOfType(runtime, context, "HeuristicProtection");
        // A settings table with one TR frames the heuristics cell. Both elements are closed before
        // the method returns.
        WriteStartTable(output, "settings");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        WriteHeuristicsCell(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
        output.WriteEndElement();
        output.WriteEndElement();
    }

    /// <summary>
    /// Lists the firewall policies that the IPS exceptions of WriteMacIpsPolicies refer to, then gathers the
    /// location's remaining link sets and writes the sections that take them.
    /// </summary>
    private static void WriteIpsExceptionPolicies(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> policySequence, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink) {
        XmlQueryOutput output = runtime.Output;
        // The referenced firewall policies are listed with no heading, ahead of every section that
        // uses the sets gathered below.
        WriteLinkList(runtime, null, policySequence);
        // Ten more link sets of the location are gathered here and added to the ones received.
        // WriteSectionBreak at the end receives 39 sets in all.
        IList<XPathNavigator> CurrentLocation = LinksOfType(runtime, context, "CurrentLocation");
        IList<XPathNavigator> GEMLink = LinksOfType(runtime, context, "GenericExploitMitigation");
        IList<XPathNavigator> HIDLink = LinksOfType(runtime, context, "HardwareIDs");
        IList<XPathNavigator> LICLink = LinksOfType(runtime, context, "License");
        IList<XPathNavigator> LocationAVXpEmb = LinksOfType(runtime, context, "AVXPEmbedded");
        IList<XPathNavigator> MEMLink = LinksOfType(runtime, context, "MemoryExploitMitigation");
        IList<XPathNavigator> MacIPSLink = LinksOfType(runtime, context, "MacIPS");
        IList<XPathNavigator> ExCommLink = LinksOfType(runtime, context, "ExternalCommunication");
        IList<XPathNavigator> CommLink = LinksOfType(runtime, context, "Communication");
        IList<XPathNavigator> HISCriptLink = LinksOfType(runtime, context, "HIScript");
        // ForwardToXpEmbeddedLinks gets every set except CommLink, ExCommLink and HISCriptLink.
        // Those first appear in the calls that follow.
        ForwardToXpEmbeddedLinks(runtime, context, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb);
        // The management server cell is written inside a settings table with one TR, and both are
        // closed right after it.
        WriteStartTable(output, "settings");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        // This is the first call that receives ExCommLink; it is added as the last set.
        ForwardToManagementServerCell(runtime, context, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
        output.WriteEndElement();
        output.WriteEndElement();
        // WriteSectionBreak is the first call to receive CommLink and HISCriptLink. CommLink is
        // first and HISCriptLink is last, the order every forward in the host integrity chain
        // uses.
        WriteSectionBreak(runtime, context, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink, HISCriptLink);
    }

    /// <summary>
    /// Writes the host integrity script links of the location as a list.
    /// </summary>
    private static void WriteHostIntegrityScriptLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HISCriptLink, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // The host integrity, communication and device-ID writers each declare their 39 sets in
        // exactly the reverse of the order they pass them on: CommLink comes first in every
        // Forward call and last in the parameter list. A set added to the chain has to go in at
        // both ends.
        WriteLinkList(runtime, "Host Integrity Scripts:", HISCriptLink);
        // Hands the whole chain on. This method writes nothing after the list.
        ForwardToCommunicationLinks(runtime, context, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink, HISCriptLink);
    }

    /// <summary>
    /// Writes the communication links of the location as a list.
    /// </summary>
    private static void WriteCommunicationLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HISCriptLink, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // Communication items come first and external communication items after them, under one
        // heading and in one UL.
        WriteLinkList(runtime, "Communication:", CommLink, ExCommLink);
        ForwardToDeviceIdAndLicenseLinks(runtime, context, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink, HISCriptLink);
    }

    /// <summary>
    /// Writes the hardware-ID and license links of the location as a list.
    /// </summary>
    private static void WriteDeviceIdAndLicenseLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HISCriptLink, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // Hardware-ID items come before license items in the single list.
        WriteLinkList(runtime, "Device IDs and License:", HIDLink, LICLink);
        ForwardToExploitMitigationLinks(runtime, context, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink, HISCriptLink);
    }

    /// <summary>
    /// Writes the memory and exploit mitigation links of the location, then hands on to ForwardToCommServerGroups.
    /// </summary>
    private static void WriteExploitMitigationLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HISCriptLink, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // Memory exploit items come before generic exploit items in one headed list.
        WriteLinkList(runtime, "Memory Exploit Mitigation:", MEMLink, GEMLink);
        // The settings table is opened here and left open for ForwardToCommServerGroups to fill.
        // It is closed once that call returns.
        WriteStartTable(output, "settings");
        // Unlike the other forwards in this chain, this call passes the sets in this method's
        // declared parameter order, and it leaves out HISCriptLink.
        ForwardToCommServerGroups(runtime, context, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink, CommLink);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the XP Embedded anti-virus links and the current-location links of the location,
    /// then the exception sections that WriteExceptionRows starts.
    /// </summary>
    private static void WriteXpEmbeddedAndCurrentLocationLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink) {
        XmlQueryOutput output = runtime.Output;
        // XP Embedded items come before current-location items, with no heading.
        WriteLinkList(runtime, null, LocationAVXpEmb, CurrentLocation);
        // WriteExceptionRows writes straight into this settings table, which is closed when the
        // call returns. It receives 28 sets; IPSLink, MacIPSLink, HIDLink, LocationAVXpEmb,
        // LICLink, CurrentLocation, MEMLink and GEMLink are not among them.
        WriteStartTable(output, "settings");
        WriteExceptionRows(runtime, context, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink);
        output.WriteEndElement();
    }

    /// <summary>
    /// Lists the LiveUpdate links of the location inside the cell that WriteLiveUpdateCell keeps open.
    /// </summary>
    private static void WriteLiveUpdateLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink) {
        XmlQueryOutput output = runtime.Output;
        // No heading is written, so the list goes straight into the cell that is already open.
        WriteLinkList(runtime, null, LuLink);
    }

    /// <summary>
    /// Gathers the Mac and Linux LiveUpdate links, the exception links and the IPS links of the
    /// location and writes the sections that take them.
    /// </summary>
    private static void WriteUpdateExceptionAndIpsSections(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink) {
        XmlQueryOutput output = runtime.Output;
        // Six more link sets are gathered. MacLuLink, LinuxLuLink and ExluLink feed the sections
        // in this method, while IPSLink and the Linux and Mac exception sets travel on to
        // WriteIpsPolicies.
        IList<XPathNavigator> MacLuLink = LinksOfType(runtime, context, "MacLiveUpdate");
        IList<XPathNavigator> LinuxLuLink = LinksOfType(runtime, context, "LinuxLiveUpdate");
        IList<XPathNavigator> ExluLink = LinksOfType(runtime, context, "Exceptions");
        IList<XPathNavigator> LinuxExluLink = LinksOfType(runtime, context, "LinuxExceptions");
        IList<XPathNavigator> MacExluLink = LinksOfType(runtime, context, "MacExceptions");
        IList<XPathNavigator> IPSLink = LinksOfType(runtime, context, "IPS");
        // One settings table with a single TR holds the columns of both signature and
        // configuration writers. WriteSignatureAndConfigColumns writes first and the Linux writer
        // second, and the row and table are closed after both.
        WriteStartTable(output, "settings");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        WriteSignatureAndConfigColumns(runtime, context, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
        // The Linux writer takes its sets in a different order: LinuxLuLink first, then HpLink and
        // the anti-virus sets, and MacLuLink last.
        WriteLinuxSignatureAndConfigColumns(runtime, context, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink);
        output.WriteEndElement();
        output.WriteEndElement();
        // The LiveUpdate servers and the Linux LiveUpdate servers each get a separate UL.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WriteLiveUpdateServers(runtime, context, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
        output.WriteEndElement();
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WriteLinuxLiveUpdateServers(runtime, context, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink);
        output.WriteEndElement();
        // The global exception rows fill a settings table that is opened and closed around that
        // single call.
        WriteStartTable(output, "settings");
        WriteGlobalExceptionRows(runtime, context, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);
        output.WriteEndElement();
        // WriteIpsPolicies writes last, outside any element opened here. It is the first call
        // given IPSLink, LinuxExluLink and MacExluLink.
        WriteIpsPolicies(runtime, context, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink);
    }

    /// <summary>
    /// Lists the tamper protection links of the location, then gathers its protection and
    /// LiveUpdate links and writes the sections that take them.
    /// </summary>
    private static void WriteTamperProtectionAndLiveUpdate(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink) {
        XmlQueryOutput output = runtime.Output;
        // Only two types are gathered here. Every other set arrives from the caller.
        IList<XPathNavigator> ProtLink = LinksOfType(runtime, context, "TamperProtection");
        IList<XPathNavigator> LuLink = LinksOfType(runtime, context, "LiveUpdate");
        // The tamper protection items are listed before the table, with no heading.
        WriteLinkList(runtime, null, ProtLink);
        // One settings table with a single TR holds the protection cell and then the LiveUpdate
        // cell. The row and table are closed after the second.
        WriteStartTable(output, "settings");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        // WriteProtectionSettingsCell receives ProtLink but not LuLink. LuLink is first passed on
        // by ForwardToLiveUpdateCell.
        WriteProtectionSettingsCell(runtime, context, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
        ForwardToLiveUpdateCell(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
        output.WriteEndElement();
        output.WriteEndElement();
        // The LiveUpdate settings go into a UL of their own. The GUP mappings follow outside any
        // list, and the content settings get a second UL.
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        ForwardToLiveUpdateSettings(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
        output.WriteEndElement();
        WriteGupMappings(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        WriteContentSettingsList(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the Linux scan option links as one item with a nested list.
    /// </summary>
    private static void WriteLinuxScanOptionLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
        XmlQueryOutput output = runtime.Output;
        // The LI's text is Scan Options, and WriteLinkList nests its UL inside that same LI before
        // it closes. The options therefore show as a sub-list of that item.
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Scan Options");
        // Command scan options come before admin-defined scan options in the nested list.
        WriteLinkList(runtime, null, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the Linux auto-protect and general links as one item with a nested list.
    /// </summary>
    private static void WriteLinuxAutoProtectLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // The LI's text is Auto-Protect, with the nested UL from WriteLinkList placed inside it
        // before the LI is closed.
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Auto-Protect");
        // Auto-protect items come before general items in the nested list.
        WriteLinkList(runtime, null, LinuxAVAPLink, LinuxAVGenLink);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the definition and quarantine links of the location.
    /// </summary>
    private static void WriteDefinitionAndQuarantineLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy) {
        XmlQueryOutput output = runtime.Output;
        // Definition items come before quarantine items under one heading.
        WriteLinkList(runtime, "Anti-Virus: Definitions and Quarantine:", AVDefLink, AVQuaLink);
    }

    /// <summary>
    /// Writes the body of "Other Settings": the general and e-mail links, then ForwardToScanOptionLinks and ForwardToAutoProtectLinks.
    /// </summary>
    private static void WriteOtherSettingsLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // General items come first and e-mail items second, with no heading, ahead of the scan
        // option and auto-protect parts.
        WriteLinkList(runtime, null, AVGenLink, AVEmailLink);
        // Both forwards take the twelve sets in definitions-first order, the reverse of this
        // method's own parameter order.
        ForwardToScanOptionLinks(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
        ForwardToAutoProtectLinks(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy);
    }

    /// <summary>
    /// Writes the scan option links of the location.
    /// </summary>
    private static void WriteScanOptionLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // Command scan options come before admin-defined ones under one heading.
        WriteLinkList(runtime, "Anti-Virus: Scan Options:", AVCmdScanOpt, AVAdmScanOpt);
    }

    /// <summary>
    /// Writes the auto-protect links and the threat actions table (WriteThreatActionsTable) of the location, then
    /// gathers its Mac anti-virus links and writes the sections that take them.
    /// </summary>
    private static void WriteAutoProtectLinksAndMacSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // The auto-protect items get their heading first. WriteThreatActionsTable takes only
        // runtime and context and writes right after them.
        WriteLinkList(runtime, "Anti-Virus: Auto-Protect:", AVAPLink);
        WriteThreatActionsTable(runtime, context);
        // The four Mac anti-virus sets are gathered after the auto-protect output, and they are
        // used only by the Mac and Linux sections below.
        IList<XPathNavigator> MacAVCmdScanOpt = LinksOfType(runtime, context, "MacAVCommandScanOptions");
        IList<XPathNavigator> MacAVAdmScanOpt = LinksOfType(runtime, context, "MacAVAdminDefinedScanOptions");
        IList<XPathNavigator> MacAVDefLink = LinksOfType(runtime, context, "MacAVDefinitions");
        IList<XPathNavigator> MacAVAPLink = LinksOfType(runtime, context, "MacAVAutoProtect");
        // Mac section: a heading, then one UL that holds the output of four writers and is closed
        // before the annotated attributes.
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Mac Anti-Virus Settings:");
        output.WriteEndElement();
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        // WriteMacListSettings and WriteMacListSettingsWithAttributes take the Mac sets first. The
        // two Mac writers between them take the same 16 sets in exactly the reverse order, Mac
        // sets last. Positional IList arguments make a mix-up easy.
        WriteMacListSettings(runtime, context, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        WriteMacAutoProtectSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt);
        WriteMacChildSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt);
        WriteMacListSettingsWithAttributes(runtime, context, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        output.WriteEndElement();
        // The Mac annotated attributes are written after the Mac UL has closed, outside the list.
        WriteMacAnnotatedAttributes(runtime, context, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
        // WriteLinuxAntiVirusSettings runs after the Mac section and gets the 16 sets in
        // definitions-first order, the four Mac sets at the end.
        WriteLinuxAntiVirusSettings(runtime, context, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt);
    }

    /// <summary>
    /// Writes the rule number, then one cell with the host, application and interface links of
    /// the rule.
    /// </summary>
    private static void WriteRuleLinksCell(XmlQueryRuntime runtime, XPathNavigator context, double position, IList<XPathNavigator> HostRemote, IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostGroup, IList<XPathNavigator> App, IList<XPathNavigator> AppGroup, IList<XPathNavigator> LocationNetworkInterface, IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> rulename, IList<XPathNavigator> SecurityRuleGroupLinks, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy) {
        XmlQueryOutput output = runtime.Output;
        // First cell: a TD of class cen that holds only the position.
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // XsltConvert.ToString applies the XPath number-to-string rule, so a position of 1 renders
        // as "1" and 2.5 as "2.5", with no trailing ".0".
        output.WriteStringUnchecked(XsltConvert.ToString(position));
        output.WriteEndElement();
        // The second TD has no attribute. Its content is the nested UL that WriteLinkList writes,
        // and it is closed by the WriteEndElement that follows.
        output.WriteStartElementLocalName("TD");
        // Items appear in this order: rule name, SecurityRuleEnabled, remote, local and group
        // hosts, applications, application groups, then network interfaces.
        WriteLinkList(runtime, null, rulename, SecurityRuleEnabled, HostRemote, HostLocal, HostGroup, App, AppGroup, LocationNetworkInterface);
        output.WriteEndElement();
    }

    /// <summary>
    /// Adds the time, service and source/destination cell to the row of WriteFirewallRuleRow.
    /// </summary>
    private static void WriteRuleTrafficCell(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> Action, IList<XPathNavigator> ActionGroup, IList<XPathNavigator> Time, IList<XPathNavigator> TimeGroup, IList<XPathNavigator> Service, IList<XPathNavigator> SrvGrp, IList<XPathNavigator> SrvGroup, IList<XPathNavigator> HostSrc, IList<XPathNavigator> HostDest, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> SecurityRuleGroupLinks, IList<XPathNavigator> rulename, IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> LocationNetworkInterface, IList<XPathNavigator> AppGroup, IList<XPathNavigator> App, IList<XPathNavigator> HostGroup, IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostRemote) {
        XmlQueryOutput output = runtime.Output;
        // Time, time group, service, both service group sets, then source and destination hosts go
        // into one nested list, in that order.
        output.WriteStartElementLocalName("TD");
        WriteLinkList(runtime, null, Time, TimeGroup, Service, SrvGrp, SrvGroup, HostSrc, HostDest);
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes one cell with the action links of the rule.
    /// </summary>
    private static void WriteRuleActionCell(XmlQueryRuntime runtime, IList<XPathNavigator> HostRemote, IList<XPathNavigator> HostLocal, IList<XPathNavigator> HostGroup, IList<XPathNavigator> App, IList<XPathNavigator> AppGroup, IList<XPathNavigator> LocationNetworkInterface, IList<XPathNavigator> SecurityRuleEnabled, IList<XPathNavigator> rulename, IList<XPathNavigator> SecurityRuleGroupLinks, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> HostDest, IList<XPathNavigator> HostSrc, IList<XPathNavigator> SrvGroup, IList<XPathNavigator> SrvGrp, IList<XPathNavigator> Service, IList<XPathNavigator> TimeGroup, IList<XPathNavigator> Time, IList<XPathNavigator> ActionGroup, IList<XPathNavigator> Action) {
        XmlQueryOutput output = runtime.Output;
        // Action items come before action group items, and the cell holds nothing else.
        output.WriteStartElementLocalName("TD");
        WriteLinkList(runtime, null, Action, ActionGroup);
        output.WriteEndElement();
    }
}
