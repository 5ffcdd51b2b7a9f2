[System.CodeDom.Compiler.GeneratedCode("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class SEP11_Serdef_dat {
    private static System.Type[] ebTypes;
    private static System.Xml.XPath.XPathNavigator SyncToNavigator (System.Xml.XPath.XPathNavigator navigatorThis, System.Xml.XPath.XPathNavigator navigatorThat) {
        if ((((navigatorThis != null) && navigatorThis.MoveTo(navigatorThat)))) {
            return navigatorThis;
        }
        return navigatorThat.Clone();
    }
    private static void Execute (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        Root(runtime);
    }
    private static void Root (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        ApplyTemplates(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }
    private static void WriteProfile (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.ElementContentIterator profileVersionIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupInfoIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator groupInfoNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator serialIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.DescendantIterator embeddedIter = default(System.Xml.Xsl.Runtime.DescendantIterator);
        System.Xml.XPath.XPathNavigator rootNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator snacIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator snacChildIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator snacNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator napIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator napNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator dhcpIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator dhcpNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator defaultLocationIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("HTML");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("HEAD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TITLE");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Symantec Endpoint Protection DATViewer");
        output.WriteEndElementUnchecked("TITLE");
        output.WriteStartElementUnchecked("STYLE");
        output.WriteStartAttributeUnchecked("TYPE");
        output.WriteStringUnchecked("text/css");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n\t\tbody\t{font-family: helvetica, arial, sans-serif; font-size: 15px}\n\t\th1 {font-size: 28px; line-height: 32px}\n\t\th2 {font-size: 20px; line-height: 24px}\n\t\ttd,th\t\t{ white-space: nowrap; empty-cells: show; padding: 2px 6px; border: 2px solid #bbb }\n\t\tth\t\t\t{ text-align: left; padding: 3px 4px ; background-color: #E1EBF4; font-size: 14px }\n\t\ttable\t\t{ border: 2px solid #bbb; border-collapse: collapse; font-size: 14px}\n\t\ttd table\t{ border-width: 1px; margin: 2px}\n\t\ttd td,td th\t{ font-size: 12px; border-width: 1px }\n\t\t.smallest\t{ font-size: 8px }\n\t\t.smaller\t{ font-size: 9px }\n\t\t.small\t\t{ font-size: 10px }\n\t\t.bitsmall\t{ font-size: 12px }\n\t\t.applymode\t{ color: #999}\n\t\t.fw\t\t\t{ background-color: #FFFFCC; }\n\t\t.fwallow\t\t{ background-color: #BFE8B5; }\n\t\t.fwask\t\t{ background-color: #B2A677; }\n\t\t.fwblock\t\t{ background-color: #F19981; }\n\t\t.fwblue\t\t{ background-color: #C8DCFF; }\n\t\t.dev\t\t{ background-color: #EEFFFF; }\n\t\t.osp\t\t{ background-color: #EEEEFF; }\n\t\t.loc\t\t{ background-color: #CCFFCC; }\n\t\t.av\t\t\t{ background-color: #FFE8A8; }\n\t\t.heur\t\t{ background-color: #FFDDEE; }\n\t\t.loctit\t\t{ background-color: #9999FF; padding: 10px }\n\t\t.settings\t{ background-color: #EEEEEE; }\n\t\t.settings TD, .glob TD, .loc TD, .av TD, .heur TD { vertical-align: top }\n\t\t.settings UL, .glob UL, .loc UL, .av UL, .heur UL { padding-left: 16px; margin: 2px }\n\t\t.smtable .fwtable\t{ background-color: #FFFFFF; }\n\t\t.smtable th\t{ background-color: #CCCCCC; padding: 1px 4px; }\n\t\t.fwtable th\t{ background-color: #FFFF88; padding: 1px 4px; }\n\t\t.avtable th\t{ background-color: #FF6644; padding: 1px 4px; }\n\t\t.avtable \t{ margin: 2px 0px; }\n\t\t.avtable td\t{ font-size: 10px; padding: 1px 4px }\n\t\t.wrap\t\t{ white-space: normal; word-wrap: break-word;}\n\t\t.max500\t{ max-width: 500px; width: 500px}\n\t\t.max600\t{ max-width: 600px; width: 600px}\n\t\t.min240\t{ min-width: 240px; width: 240px}\n\t\t.ACname\t{ max-width: 240px; min-width: 160px}\n\t\t.ACdesc\t{ max-width: 240px; min-width: 120px}\n\t\t.ACclass\t{ min-width: 75px; width: 75px}\n\t\tTEXTAREA\t{ overflow-x: hidden; overflow-y: scroll}\n\t\t.head\t\t{ background-color: #FFFFCC; }\n\t\t.tit\t\t{ background-color: #FFFF88; }\n\t\tH2, H3, H4\t{ margin-bottom: 5px; }\n\t\t.cen\t\t{ text-align: center }\n\t\t.num\t\t{ text-align: right }\n\t\ttable#summary A\t{ width: 100%}\n\t\tI\t\t\t{ color: #444 }\n\t\t.fade\t\t{ color: #AAA }\n\t\tA.loclnk\t{ color: #000000; text-decoration: underline }\n\t\tA\t\t\t{ color: #000000; text-decoration: none }\n\t\tA:hover\t{ color: #000000; text-decoration: underline }\n\t\tspan.subloc\t{ color: #666; font-size: 14px; background-color: #AAAAFF; padding: 2px 10px; font-style: italic; }\n\t\tspan.subloc span\t{ color: #444; }\n\t\ta.pad {padding: 0 30px}\n\t\tul {margin-top: 8px}\n\t\tul ul {margin-top: 2px}\n\t\t");
        output.WriteEndElementUnchecked("STYLE");
        output.WriteEndElementUnchecked("HEAD");
        output.WriteStartElementLocalName("BODY");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("DIV");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("head");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("H1");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("tit");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Symantec Endpoint Protection DATViewer v3.22");
        output.WriteEndElementUnchecked("H1");
        output.WriteStartElementUnchecked("H2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n\t\t\tProfile Version: ");
        profileVersionIter.Create(context, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(((profileVersionIter.MoveNext()) ? profileVersionIter.Current.Value : ""));
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteStringUnchecked("\n\t\t\tGroupInfo: ");
        groupInfoIter.Create(context, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        string groupInfo = "";
        while (groupInfoIter.MoveNext()) {
            groupInfoNav = SyncToNavigator(groupInfoNav, groupInfoIter.Current);
            if (groupInfoNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                groupInfo = groupInfoNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(groupInfo);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteStringUnchecked("\n\t\t\tProfile Serial Number: ");
        serialIter.Create(context, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(((serialIter.MoveNext()) ? serialIter.Current.Value : ""));
        output.WriteEndElementUnchecked("H2");
        output.WriteEndElementUnchecked("DIV");
        rootNav = SyncToNavigator(rootNav, context);
        rootNav.MoveToRoot();
        embeddedIter.Create(rootNav, runtime.GetNameFilter(0), false);
        if (embeddedIter.MoveNext()) {
            output.WriteStartElementUnchecked("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Agent Type: XP Embedded");
            output.WriteEndElementUnchecked("H2");
        }
        output.WriteStartElementUnchecked("H3");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("SNAC Enabled: ");
        snacIter.Create(context, runtime.GetAtomizedName(6), runtime.GetAtomizedName(1));
        string snacEnabled = "";
        bool snacFound = false;
        while (!snacFound && snacIter.MoveNext()) {
            snacChildIter.Create(snacIter.Current, runtime.GetAtomizedName(7), runtime.GetAtomizedName(1));
            while (snacChildIter.MoveNext()) {
                snacNav = SyncToNavigator(snacNav, snacChildIter.Current);
                if (snacNav.MoveToAttribute(runtime.GetAtomizedName(8), runtime.GetAtomizedName(1))) {
                    snacEnabled = snacNav.Value;
                    snacFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(snacEnabled);
        output.WriteEndElementUnchecked("H3");
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("B");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("NAP Enforcer enabled: ");
        output.WriteEndElementUnchecked("B");
        napIter.Create(context, runtime.GetAtomizedName(9), runtime.GetAtomizedName(1));
        string napEnabled = "";
        while (napIter.MoveNext()) {
            napNav = SyncToNavigator(napNav, napIter.Current);
            if (napNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                napEnabled = napNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(napEnabled);
        output.WriteEndElementUnchecked("LI");
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("B");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("DHCP/GW Enforcer Alt.CommunicationMethod: ");
        output.WriteEndElementUnchecked("B");
        dhcpIter.Create(context, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
        string communicationMethod = "";
        while (dhcpIter.MoveNext()) {
            dhcpNav = SyncToNavigator(dhcpNav, dhcpIter.Current);
            if (dhcpNav.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
                communicationMethod = dhcpNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(communicationMethod);
        output.WriteEndElementUnchecked("LI");
        output.WriteEndElementUnchecked("UL");
        output.WriteStartElementUnchecked("H3");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Default Location: ");
        defaultLocationIter.Create(context, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(((defaultLocationIter.MoveNext()) ? defaultLocationIter.Current.Value : ""));
        output.WriteEndElementUnchecked("H3");
        WriteLocationSummary(runtime, context);
        output.WriteEndElement();
        output.WriteEndElement();
    }
    private static void WriteLocation (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator location) {
        System.Xml.XPath.XPathNavigator anchorNav = null;
        System.Xml.XPath.XPathNavigator nameNav = null;
        System.Xml.XPath.XPathNavigator hasDescriptionNav = null;
        System.Xml.XPath.XPathNavigator descriptionNav = null;
        System.Xml.Xsl.Runtime.ElementContentIterator settingsIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator settingsAttrIter = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator groupIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIter = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator childAttrIter = default(System.Xml.Xsl.Runtime.AttributeIterator);
        System.Xml.XPath.XPathNavigator parentNav = null;
        System.Xml.XPath.XPathNavigator labelParentNav = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence timerSequence = null;
        System.Xml.XPath.XPathNavigator advancedAnchorNav = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence advancedSequence = null;
        System.Xml.Xsl.Runtime.ElementContentIterator advancedIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("A");
        output.WriteStartAttributeUnchecked("NAME");
        anchorNav = SyncToNavigator(anchorNav, location);
        output.WriteStringUnchecked(((anchorNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? anchorNav.Value : ""));
        output.WriteEndAttributeUnchecked();
        output.WriteEndElement();
        output.WriteStartElementLocalName("HR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("DIV");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("loctit");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("H2");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Location: ");
        output.WriteEndElementUnchecked("I");
        nameNav = SyncToNavigator(nameNav, location);
        output.WriteStringUnchecked(((nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? nameNav.Value : ""));
        output.WriteEndElementUnchecked("H2");
        hasDescriptionNav = SyncToNavigator(hasDescriptionNav, location);
        if (hasDescriptionNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Description: ");
            output.WriteEndElementUnchecked("I");
            descriptionNav = SyncToNavigator(descriptionNav, location);
            output.WriteStringUnchecked(((descriptionNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) ? descriptionNav.Value : ""));
        }
        output.WriteEndElement();
        output.WriteStartElementLocalName("HR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Location Settings:");
        output.WriteEndElement();
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("settings");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("User Interface");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Misc");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("EAP Authentication (LAN Enforcer)");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("P2P");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.WriteStartElementLocalName("UL");
        settingsIter.Create(location, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
        while (settingsIter.MoveNext()) {
            settingsAttrIter.Create(settingsIter.Current);
            while (settingsAttrIter.MoveNext()) {
                string attrPrefix = settingsAttrIter.Current.Prefix;
                string attrLocalName = settingsAttrIter.Current.LocalName;
                string attrName = attrPrefix.Length != 0 ? string.Concat(attrPrefix, ":", attrLocalName) : attrLocalName;
                if (!System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(attrName, "NTP")) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    string labelPrefix = settingsAttrIter.Current.Prefix;
                    string labelLocalName = settingsAttrIter.Current.LocalName;
                    output.WriteStringUnchecked(labelPrefix.Length != 0 ? string.Concat(labelPrefix, ":", labelLocalName) : labelLocalName);
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(settingsAttrIter.Current.Value);
                    output.WriteEndElement();
                }
            }
        }
        groupIter.Create(location, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
        while (groupIter.MoveNext()) {
            childIter.Create(groupIter.Current, System.Xml.XPath.XPathNodeType.Element);
            while (childIter.MoveNext()) {
                childAttrIter.Create(childIter.Current);
                while (childAttrIter.MoveNext()) {
                    string parentName = "";
                    parentNav = SyncToNavigator(parentNav, childAttrIter.Current);
                    if (parentNav.MoveToParent()) {
                        string parentPrefix = parentNav.Prefix;
                        string parentLocalName = parentNav.LocalName;
                        parentName = parentPrefix.Length != 0 ? string.Concat(parentPrefix, ":", parentLocalName) : parentLocalName;
                    }
                    if (!System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(parentName, "MasterSwitch")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        string labelParentName = "";
                        labelParentNav = SyncToNavigator(labelParentNav, childAttrIter.Current);
                        if (labelParentNav.MoveToParent()) {
                            string labelParentPrefix = labelParentNav.Prefix;
                            string labelParentLocalName = labelParentNav.LocalName;
                            labelParentName = labelParentPrefix.Length != 0 ? string.Concat(labelParentPrefix, ":", labelParentLocalName) : labelParentLocalName;
                        }
                        output.WriteStringUnchecked(labelParentName);
                        output.WriteStringUnchecked(": ");
                        string childAttrPrefix = childAttrIter.Current.Prefix;
                        string childAttrLocalName = childAttrIter.Current.LocalName;
                        output.WriteStringUnchecked(childAttrPrefix.Length != 0 ? string.Concat(childAttrPrefix, ":", childAttrLocalName) : childAttrLocalName);
                        output.WriteStringUnchecked(": ");
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(childAttrIter.Current.Value);
                        string timerPrefix = childAttrIter.Current.Prefix;
                        string timerLocalName = childAttrIter.Current.LocalName;
                        if (string.Equals(timerPrefix.Length != 0 ? string.Concat(timerPrefix, ":", timerLocalName) : timerLocalName, "ActiveTimer")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            timerSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(timerSequence, childAttrIter.Current);
                            WriteDuration(runtime, timerSequence, "off");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        output.WriteEndElement();
                    }
                }
            }
        }
        WriteFirewallEnableDisable(runtime, location);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("TD");
        WriteClientSettingsCells(runtime, location);
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("A");
        output.WriteStartAttributeUnchecked("NAME");
        output.WriteStringUnchecked("fwadv_");
        advancedAnchorNav = SyncToNavigator(advancedAnchorNav, location);
        output.WriteStringUnchecked(((advancedAnchorNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? advancedAnchorNav.Value : ""));
        output.WriteEndAttributeUnchecked();
        output.WriteEndElement();
        output.WriteStartElementLocalName("H4");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Advanced Settings:");
        output.WriteEndElement();
        advancedSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(advancedSequence);
        advancedIter.Create(location, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
        while (advancedIter.MoveNext()) {
            advancedSequence.AddClone(advancedIter.Current);
        }
        WriteAdvancedSettings(runtime, location, advancedSequence);
    }
    private static void WriteThreatActionsTable (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.ElementContentIterator actionsIter = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator actionIter = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.XPath.XPathNavigator firstActionNav = null;
        System.Xml.XPath.XPathNavigator firstModeNav = null;
        System.Xml.XPath.XPathNavigator firstLockNav = null;
        System.Xml.XPath.XPathNavigator secondActionNav = null;
        System.Xml.XPath.XPathNavigator secondModeNav = null;
        System.Xml.XPath.XPathNavigator secondLockNav = null;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("avtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Threat Type");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("First Action");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Second Action");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Override");
        output.WriteEndElementUnchecked("TH");
        actionsIter.Create(node, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
        while (actionsIter.MoveNext()) {
            actionIter.Create(actionsIter.Current, System.Xml.XPath.XPathNodeType.Element);
            while (actionIter.MoveNext()) {
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                string actionPrefix = actionIter.Current.Prefix;
                string actionLocalName = actionIter.Current.LocalName;
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.SubstringBefore(string.Concat(actionPrefix.Length != 0 ? string.Concat(actionPrefix, ":", actionLocalName) : actionLocalName, "Action"), "Action"));
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smaller");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                firstActionNav = SyncToNavigator(firstActionNav, actionIter.Current);
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.SubstringBefore(((firstActionNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) ? firstActionNav.Value : "") + ("_THREAT"), "_THREAT"));
                output.WriteStartElementUnchecked("I");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smallest applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                firstModeNav = SyncToNavigator(firstModeNav, actionIter.Current);
                output.WriteStringUnchecked(((firstModeNav.MoveToAttribute(runtime.GetAtomizedName(20), runtime.GetAtomizedName(1))) ? firstModeNav.Value : ""));
                output.WriteStringUnchecked(", Lock: ");
                firstLockNav = SyncToNavigator(firstLockNav, actionIter.Current);
                output.WriteStringUnchecked(((firstLockNav.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) ? firstLockNav.Value : ""));
                output.WriteStringUnchecked(")");
                output.WriteEndElementUnchecked("I");
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smaller");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                secondActionNav = SyncToNavigator(secondActionNav, actionIter.Current);
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.SubstringBefore(((secondActionNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) ? secondActionNav.Value : "") + ("_THREAT"), "_THREAT"));
                output.WriteStartElementUnchecked("I");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smallest applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (");
                secondModeNav = SyncToNavigator(secondModeNav, actionIter.Current);
                output.WriteStringUnchecked(((secondModeNav.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) ? secondModeNav.Value : ""));
                output.WriteStringUnchecked(", Lock: ");
                secondLockNav = SyncToNavigator(secondLockNav, actionIter.Current);
                output.WriteStringUnchecked(((secondLockNav.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1))) ? secondLockNav.Value : ""));
                output.WriteStringUnchecked(")");
                output.WriteEndElementUnchecked("I");
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("--");
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                WriteThreatActionRows(runtime, actionIter.Current, node);
            }
        }
        output.WriteEndElement();
    }
    private static void WriteDelimitedItems (System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, string text, string startstr, string endstr, string stripchars) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        if ((((System.Xml.Xsl.Runtime.XsltFunctions.Contains(text, startstr)) && (text.Length != 0)) && (startstr.Length != 0))) {
            WriteDelimitedItems(runtime, System.Xml.Xsl.Runtime.XsltFunctions.SubstringAfter(text, startstr), startstr, endstr, stripchars);
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.Translate(System.Xml.Xsl.Runtime.XsltFunctions.NormalizeSpace(System.Xml.Xsl.Runtime.XsltFunctions.SubstringBefore(System.Xml.Xsl.Runtime.XsltFunctions.SubstringAfter(text, startstr), endstr)), stripchars, ""));
            output.WriteEndElement();
        }
    }
}
