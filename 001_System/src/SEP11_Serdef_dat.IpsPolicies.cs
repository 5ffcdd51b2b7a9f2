    /*
     * Renders one HTML report section from an XML policy document through the XmlQueryRuntime
     * output writer. It first scans the whole document for policy elements whose link attribute
     * matches a value in IPSLink and gathers them into one node sequence. That sequence is then
     * put in document order without duplicates. Each policy is written as a name list and a
     * four-row table of rule IDs grouped by action code. The Macintosh heading follows, and the
     * method hands every list to WriteMacIpsPolicies, so that method's output always comes after
     * this one's in the same stream.
     */
    using System.Xml.Xsl.Runtime;

    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Writes one report section: every policy whose attribute matches an IPSLink value is
        /// listed with its name and a table of rule IDs per action, then the Macintosh intrusion
        /// prevention heading for this location is written and rendering continues in WriteMacIpsPolicies. Output
        /// order matters, since everything goes to the single runtime.Output stream.
        /// </summary>
        private static void WriteIpsPolicies(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> IPSLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacExluLink) {
            // Every iterator and navigator is declared up front and starts at its default value.
            // The Create and SyncToNavigator calls below fill them in and reuse them, so one
            // navigator such as attrNav serves both the link lookup and the later action-attribute
            // checks.
            XmlQueryNodeSequence policySeq = default(XmlQueryNodeSequence);
            DescendantIterator descendantIter = default(DescendantIterator);
            System.Xml.XPath.XPathNavigator rootNav = default(System.Xml.XPath.XPathNavigator);
            ElementContentIterator policyIter = default(ElementContentIterator);
            System.Xml.XPath.XPathNavigator attrNav = default(System.Xml.XPath.XPathNavigator);
            ElementContentIterator rulesIter = default(ElementContentIterator);
            ElementContentIterator ruleIter = default(ElementContentIterator);
            ElementContentIterator allowRulesIter = default(ElementContentIterator);
            ElementContentIterator allowRuleIter = default(ElementContentIterator);
            ElementContentIterator allowLogRulesIter = default(ElementContentIterator);
            System.Xml.XPath.XPathNavigator allowIdNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator allowLogActionNav = default(System.Xml.XPath.XPathNavigator);
            ElementContentIterator allowLogRuleIter = default(ElementContentIterator);
            ElementContentIterator blockRulesIter = default(ElementContentIterator);
            System.Xml.XPath.XPathNavigator allowLogIdNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator blockActionNav = default(System.Xml.XPath.XPathNavigator);
            ElementContentIterator blockRuleIter = default(ElementContentIterator);
            ElementContentIterator blockLogRulesIter = default(ElementContentIterator);
            System.Xml.XPath.XPathNavigator blockIdNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator blockLogActionNav = default(System.Xml.XPath.XPathNavigator);
            ElementContentIterator blockLogRuleIter = default(ElementContentIterator);
            System.Xml.XPath.XPathNavigator blockLogIdNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator locationNav = default(System.Xml.XPath.XPathNavigator);
            // All writes go through this single writer. Each start element must be closed in the
            // same nested order, so moving or dropping a write call misplaces every later element
            // in the report.
            XmlQueryOutput output = runtime.Output;
            // policySeq collects the matched policies. matchTarget is only an alias used for
            // adding, and it is set back to policySeq after each add, so all matches end up in the
            // same sequence.
            policySeq = XmlQueryNodeSequence.CreateOrReuse(policySeq);
            XmlQueryNodeSequence matchTarget = policySeq;
            rootNav = SyncToNavigator(rootNav, context);
            rootNav.MoveToRoot();
            // Starts from the document root, not from context, so a policy can be found
            // anywhere in the document, not only under the current location.
            descendantIter.Create(rootNav, runtime.GetNameFilter(36), false);
            // Each matching descendant found from the root is a candidate parent. Its child
            // elements, checked in the inner loop, are the policies that may be linked.
            while (descendantIter.MoveNext()) {
                // matchCount is reset for each candidate parent, so at most one policy per parent
                // is kept. Example: children linked as A, B, C with IPSLink holding A and C adds
                // A, then C raises the count to 2 and ends the loop for that parent.
                int matchCount = 0;
                policyIter.Create(descendantIter.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
                while (policyIter.MoveNext()) {
                    attrNav = SyncToNavigator(attrNav, policyIter.Current);
                    // Children without the link attribute are skipped silently. They never count
                    // toward matchCount.
                    if (attrNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
                        // This is a linear scan of IPSLink starting at index -1 and
                        // pre-incremented, so the first value checked is at index 0. If IPSLink is
                        // empty, nothing is linked, no policy is gathered and only the heading
                        // below is written.
                        int linkIndex = -1;
                        bool linked = false;
                        while (true) {
                            linkIndex = (linkIndex + 1);
                            if ((linkIndex >= IPSLink.Count)) {
                                break;
                            }
                            System.Xml.XPath.XPathNavigator linkNav = IPSLink[linkIndex];
                            // The match is an ordinal, case-sensitive comparison of the two string
                            // values. "abc" and "ABC" do not match, and leading or trailing spaces
                            // count.
                            if (string.Equals(attrNav.Value, linkNav.Value)) {
                                linked = true;
                                break;
                            }
                        }
                        if (!linked) {
                            continue;
                        }
                        matchCount = (matchCount + 1);
                        if ((matchCount > 1)) {
                            break;
                        }
                        // Only the first linked child of a parent is cloned into the sequence. A
                        // later match either breaks out of the loop or never reaches this branch.
                        if ((matchCount == 1)) {
                            matchTarget.AddClone(policyIter.Current);
                            matchTarget = policySeq;
                        }
                    }
                }
            }
            int policyIndex;
            // DocOrderDistinct sorts the gathered nodes into document order and removes
            // duplicates. If two parents select the same policy, it is rendered once, and the
            // order of policies in the report follows the source document, not IPSLink.
            System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> policies = runtime.DocOrderDistinct(policySeq);
            policyIndex = -1;
            while (true) {
                policyIndex = (policyIndex + 1);
                if ((policyIndex >= policies.Count)) {
                    break;
                }
                System.Xml.XPath.XPathNavigator policyNav = policies[policyIndex];
                // The name list is written before hasRules is checked, so a policy without rules
                // still shows its name but gets no table.
                output.WriteStartElementLocalName("UL");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Policy Name: ");
                output.WriteEndElementUnchecked("I");
                // policyIter is reused here on the policy itself to read its first child of this
                // name. With no such child, the name is written as an empty string after the
                // "Policy Name: " label.
                policyIter.Create(policyNav, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
                output.WriteStringUnchecked((policyIter.MoveNext() ? policyIter.Current.Value : ""));
                output.WriteEndElementUnchecked("LI");
                output.WriteEndElement();
                // hasRules becomes true as soon as any child of the first name holds at least one
                // rule child. An empty rules container therefore counts the same as a missing one,
                // and the table is skipped.
                bool hasRules = false;
                rulesIter.Create(policyNav, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (rulesIter.MoveNext()) {
                    ruleIter.Create(rulesIter.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    if (ruleIter.MoveNext()) {
                        hasRules = true;
                        break;
                    }
                }
                if (!hasRules) {
                    continue;
                }
                // The table has two header cells and four rows, always in the order Allow, Allow
                // Log, Block, Block Log. Each row rescans every rule of the policy from the start
                // with its own pair of iterators.
                output.WriteStartElementLocalName("TABLE");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("settings");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TH");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Action");
                output.WriteEndElementUnchecked("TH");
                output.WriteStartElementUnchecked("TH");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("ID\'s");
                output.WriteEndElementUnchecked("TH");
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("bitsmall");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Allow");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("wrap");
                output.WriteEndAttributeUnchecked();
                allowRulesIter.Create(policyNav, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (allowRulesIter.MoveNext()) {
                    allowRuleIter.Create(allowRulesIter.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (allowRuleIter.MoveNext()) {
                        attrNav = SyncToNavigator(attrNav, allowRuleIter.Current);
                        if (attrNav.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
                            // The Allow row takes only rules whose action attribute is exactly
                            // "1". Rules without the attribute, or with a value outside "1", "3",
                            // "5" and "7", appear in none of the four rows.
                            if (string.Equals(attrNav.Value, "1")) {
                                allowIdNav = SyncToNavigator(allowIdNav, allowRuleIter.Current);
                                // The ID is written with the checked WriteString because it comes
                                // from the document, while fixed text uses the unchecked calls. A
                                // rule without the ID attribute still adds an empty entry followed
                                // by the separator.
                                output.WriteString((allowIdNav.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) ? allowIdNav.Value : ""));
                                // The separator follows every ID, including the last. Example:
                                // matching IDs 10 and 40 produce "10, " then "40, " plus the
                                // newline and tabs, before the BR closes the cell.
                                output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t");
                            }
                        }
                    }
                }
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("bitsmall");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Allow, Log");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("wrap");
                output.WriteEndAttributeUnchecked();
                allowLogRulesIter.Create(policyNav, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (allowLogRulesIter.MoveNext()) {
                    allowLogRuleIter.Create(allowLogRulesIter.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (allowLogRuleIter.MoveNext()) {
                        allowLogActionNav = SyncToNavigator(allowLogActionNav, allowLogRuleIter.Current);
                        if (allowLogActionNav.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
                            // The Allow Log row uses the same scan with action "3". Example: rules
                            // with actions 1, 5, 3, 5 and IDs 10, 20, 30, 40 give "30" here, "10"
                            // under Allow and "20, 40" under Block.
                            if (string.Equals(allowLogActionNav.Value, "3")) {
                                allowLogIdNav = SyncToNavigator(allowLogIdNav, allowLogRuleIter.Current);
                                output.WriteString((allowLogIdNav.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) ? allowLogIdNav.Value : ""));
                                output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t");
                            }
                        }
                    }
                }
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("bitsmall");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Block");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("wrap");
                output.WriteEndAttributeUnchecked();
                blockRulesIter.Create(policyNav, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (blockRulesIter.MoveNext()) {
                    blockRuleIter.Create(blockRulesIter.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (blockRuleIter.MoveNext()) {
                        blockActionNav = SyncToNavigator(blockActionNav, blockRuleIter.Current);
                        if (blockActionNav.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
                            // The Block row keeps only rules whose action value is "5". It has its
                            // own navigators and otherwise works the same as the rows above.
                            if (string.Equals(blockActionNav.Value, "5")) {
                                blockIdNav = SyncToNavigator(blockIdNav, blockRuleIter.Current);
                                output.WriteString((blockIdNav.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) ? blockIdNav.Value : ""));
                                output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t");
                            }
                        }
                    }
                }
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("bitsmall");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Block, Log");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("wrap");
                output.WriteEndAttributeUnchecked();
                blockLogRulesIter.Create(policyNav, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (blockLogRulesIter.MoveNext()) {
                    blockLogRuleIter.Create(blockLogRulesIter.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (blockLogRuleIter.MoveNext()) {
                        blockLogActionNav = SyncToNavigator(blockLogActionNav, blockLogRuleIter.Current);
                        if (blockLogActionNav.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
                            // The Block Log row keeps only rules whose action value is "7". After
                            // it, the BR, cell and row end tags close this last row before the
                            // table itself is closed.
                            if (string.Equals(blockLogActionNav.Value, "7")) {
                                blockLogIdNav = SyncToNavigator(blockLogIdNav, blockLogRuleIter.Current);
                                output.WriteString((blockLogIdNav.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) ? blockLogIdNav.Value : ""));
                                output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t");
                            }
                        }
                    }
                }
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                // This call ends the TABLE started for this policy. The UL was already closed
                // earlier, so each policy's list and table are siblings in the output.
                output.WriteEndElement();
            }
            // The heading is written once, after every policy, even when no policy matched. The
            // Macintosh section that WriteMacIpsPolicies renders follows it directly.
            output.WriteStartElementLocalName("H3");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Macintosh Intrusion Prevention Exceptions: ");
            output.WriteStartElementUnchecked("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("subloc");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(location: ");
            output.WriteStartElementUnchecked("span");
            output.StartElementContentUnchecked();
            // Takes the location name from context's own attribute, with the same name index as
            // the policy link attribute. It is empty when that attribute is missing.
            locationNav = SyncToNavigator(locationNav, context);
            output.WriteStringUnchecked((locationNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? locationNav.Value : ""));
            output.WriteEndElementUnchecked("span");
            output.WriteStringUnchecked(")");
            output.WriteEndElementUnchecked("span");
            output.WriteEndElement();
            // Continues rendering in WriteMacIpsPolicies with the same parameters, passed in a different order. WriteMacIpsPolicies
            // must declare its parameters in this order, or the lists will bind to the wrong
            // names.
            WriteMacIpsPolicies(runtime, context, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink);
        }
    }
