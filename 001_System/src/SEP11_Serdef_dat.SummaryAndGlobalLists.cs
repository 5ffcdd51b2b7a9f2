using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes the trailing cell of the policy row of WriteFirewallPolicyRow: the firewall policy links of the location.
    /// </summary>
    private static void WriteFirewallPolicyLinksCell(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        WriteLinkList(runtime, null, LocationSecurityPolicy);
        output.WriteEndElement();
    }

    /// <summary>
    /// Adds the client settings to the open list of the Misc cell: one LI per attribute of each
    /// child element of name 398.
    /// </summary>
    private static void WriteClientSettingsItems(XmlQueryRuntime runtime, XPathNavigator context) {
        WriteAttributeItems(runtime, ChildElements(runtime, context, 398));
    }

    /// <summary>
    /// Writes one row per location of the summary table: the linked location name, one cell per
    /// kind of policy link with the names of the linked policies, the control mode, and the
    /// auto-location cell of WriteAutoLocationCell.
    /// </summary>
    private static void WriteLocationSummaryRows(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator locationLists = default(ElementContentIterator);
        ElementContentIterator locations = default(ElementContentIterator);
        ElementContentIterator controlIter = default(ElementContentIterator);
        XPathNavigator nameNav = null;
        XPathNavigator controlNav = null;
        XmlQueryOutput output = runtime.Output;
        string[] linkTypes = { "SecurityPolicy", "OSPPolicy", "DevMgr", "AVAutoProtect", "AVAdminDefinedScanOptions", "HeuristicProtection", "IPS", "HIScript", null, "Communication", "LiveUpdate", "TamperProtection", "Exceptions" };
        locationLists.Create(input, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
        while (locationLists.MoveNext()) {
            locations.Create(locationLists.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
            while (locations.MoveNext()) {
                nameNav = SyncToNavigator(nameNav, locations.Current);
                string name = nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? nameNav.Value : "";
                output.WriteStartElementLocalName("TR");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("A");
                output.WriteStartAttributeUnchecked("HREF");
                output.WriteStringUnchecked(string.Concat("#", name));
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(name);
                output.WriteEndElementUnchecked("A");
                output.WriteEndElementUnchecked("TD");
                for (int column = 0; column < linkTypes.Length; column++) {
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    if (linkTypes[column] == null) {
                        // The control mode, as WriteClientSettingsCells reads it: attribute 181 of the first child 35, POWER USER where none has it.
                        string mode = "POWER USER";
                        controlIter.Create(locations.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
                        while (controlIter.MoveNext()) {
                            controlNav = SyncToNavigator(controlNav, controlIter.Current);
                            if (controlNav.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1))) {
                                mode = controlNav.Value == "0" ? "SERVER" : controlNav.Value == "1" ? "CLIENT" : controlNav.Value;
                                break;
                            }
                        }
                        output.WriteStringUnchecked(mode);
                    }
                    else {
                        IList<XPathNavigator> links = LinksOfType(runtime, locations.Current, linkTypes[column]);
                        for (int index = 0; index < links.Count; index++) {
                            nameNav = SyncToNavigator(nameNav, links[index]);
                            output.WriteStringUnchecked(string.Concat(index == 0 ? "" : ", ", nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? nameNav.Value : ""));
                        }
                    }
                    output.WriteEndElementUnchecked("TD");
                }
                WriteAutoLocationCell(runtime, locations.Current, LinksOfType(runtime, locations.Current, "SecurityPolicy"));
                output.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Writes the warnings of the document, the value of each element 466 under input, as a list,
    /// then the location switching rules, the locations and the global settings through WriteSwitchingRulesAndLocations.
    /// </summary>
    private static void WriteWarnings(XmlQueryRuntime runtime, XPathNavigator input) {
        ElementContentIterator warnings = default(ElementContentIterator);
        XPathNavigator warningNav = null;
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("UL");
        output.StartElementContentUnchecked();
        warnings.Create(input, runtime.GetAtomizedName(466), runtime.GetAtomizedName(1));
        while (warnings.MoveNext()) {
            warningNav = SyncToNavigator(warningNav, warnings.Current);
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(warningNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? warningNav.Value : "");
            output.WriteEndElementUnchecked("LI");
        }
        output.WriteEndElement();
        WriteSwitchingRulesAndLocations(runtime, input);
    }

    /// <summary>
    /// The child elements of context named index, in document order; the lists of WriteClientSettingsItems and of the
    /// global settings below.
    /// </summary>
    private static XmlQueryNodeSequence ChildElements(XmlQueryRuntime runtime, XPathNavigator context, int index) {
        ElementContentIterator children = default(ElementContentIterator);
        XmlQueryNodeSequence found = XmlQueryNodeSequence.CreateOrReuse(null);
        children.Create(context, runtime.GetAtomizedName(index), runtime.GetAtomizedName(1));
        while (children.MoveNext()) {
            found.AddClone(children.Current);
        }
        return found;
    }

    /// <summary>
    /// Writes the script library, the attributes of each script (428), then the log file table of
    /// WriteLogFileTable.
    /// </summary>
    private static void WriteScriptLibrary(XmlQueryRuntime runtime, XPathNavigator context) {
        WriteLinkList(runtime, null, ChildElements(runtime, context, 428));
        WriteLogFileTable(runtime, context);
    }

    /// <summary>
    /// Writes the content-update schedule, the attributes of each element 434, as a list.
    /// </summary>
    private static void WriteContentUpdateSchedule(XmlQueryRuntime runtime, XPathNavigator context) {
        WriteLinkList(runtime, null, ChildElements(runtime, context, 434));
    }

    /// <summary>
    /// Writes the reboot options (454) and misc settings (455) cells of the global table; the row
    /// stays open for WriteGlobalSettings to close.
    /// </summary>
    private static void WriteRebootAndMiscCells(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        WriteLinkList(runtime, null, ChildElements(runtime, context, 454));
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        WriteLinkList(runtime, null, ChildElements(runtime, context, 455));
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the body of one switching condition: each criterion element with its attributes,
    /// and the registry details of WriteCriterionDetails.
    /// </summary>
    private static void WriteSwitchingCondition(XmlQueryRuntime runtime, XPathNavigator condition) {
        NodeKindContentIterator criteria = default(NodeKindContentIterator);
        AttributeIterator criterionAttrs = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        criteria.Create(condition, XPathNodeType.Element);
        while (criteria.MoveNext()) {
            output.WriteStringUnchecked(" ");
            output.WriteStringUnchecked(QualifiedName(criteria.Current));
            criterionAttrs.Create(criteria.Current);
            while (criterionAttrs.MoveNext()) {
                output.WriteStringUnchecked(string.Concat(" ", QualifiedName(criterionAttrs.Current), "=", criterionAttrs.Current.Value));
            }
            WriteCriterionDetails(runtime, criteria.Current);
        }
    }
}
