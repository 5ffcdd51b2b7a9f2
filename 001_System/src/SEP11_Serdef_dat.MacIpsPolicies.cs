/*
 * Renders HTML policy listings through the runtime's output writer, then hands control to further
 * writers. WriteMacIpsPolicies first collects the element children of the context node. It then
 * searches the whole document for descendant entries whose attribute matches one of those
 * children. For each matched policy it writes a name list and, when the policy has rules, a
 * four-row table that groups rule IDs by action code. It then passes the collected children and
 * its link lists to WriteIpsExceptionPolicies. The remaining three methods keep no state: they
 * write line breaks or nothing, then pass their link lists on in reverse order.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat
{
    /// <summary>
    /// Writes one name list per matched policy, plus a rule table and footnote for policies that
    /// have rules, then chains to WriteIpsExceptionPolicies. Every element and attribute name is
    /// looked up by index in the runtime's atomized-name table, with namespace index 1 throughout.
    /// Writing nothing is valid: if the context node has no matching children, no descendant entry
    /// can match and only the chained call produces output.
    /// </summary>
    private static void WriteMacIpsPolicies(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, IList<System.Xml.XPath.XPathNavigator> MacExluLink, IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> MacLuLink, IList<System.Xml.XPath.XPathNavigator> ExluLink, IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, IList<System.Xml.XPath.XPathNavigator> IPSLink)
    {
        XmlQueryOutput output;
        // All markup below goes to this one shared writer, so the order of the start, content and
        // end calls is the order of the HTML that is produced.
        output = runtime.Output;

        // Collect the policy entries below the context node
        XmlQueryNodeSequence policySequence = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator policyIterator = default(ElementContentIterator);
        // Only direct element children of the context node with name index 112 are taken; deeper
        // elements are ignored.
        policyIterator.Create(contextNode, runtime.GetAtomizedName(112), runtime.GetAtomizedName(1));
        while (policyIterator.MoveNext())
        {
            // These entries are the reference set for the membership test below and are also
            // handed to WriteIpsExceptionPolicies at the end.
            policySequence.AddClone(policyIterator.Current);
        }

        // Select, per descendant, the first entry whose guid matches one of the policy entries
        XmlQueryNodeSequence matchSequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator rootNavigator = SyncToNavigator(null, contextNode);
        // Moving to the document root widens the search to the whole document rather than just the
        // subtree of the context node.
        rootNavigator.MoveToRoot();
        DescendantIterator descendantIterator = default(DescendantIterator);
        // The false argument excludes the root itself, so only true descendants whose name passes
        // filter 36 are visited.
        descendantIterator.Create(rootNavigator, runtime.GetNameFilter(36), false);
        ElementContentIterator entryIterator = default(ElementContentIterator);
        XPathNavigator guidNavigator = null;
        while (descendantIterator.MoveNext())
        {
            // The counter restarts for each descendant, so the one-match limit applies per parent
            // rather than across the whole document.
            int matchCount = 0;
            entryIterator.Create(descendantIterator.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
            while (entryIterator.MoveNext())
            {
                guidNavigator = SyncToNavigator(guidNavigator, entryIterator.Current);
                // An entry without attribute 14 is skipped and does not count toward the match
                // limit.
                if (!guidNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)))
                {
                    continue;
                }
                bool known = false;
                // This is a linear scan that stops at the first equal value, so the total cost
                // grows with entries times collected children.
                for (int index = 0; index < policySequence.Count && !known; index++)
                {
                    // This is an exact, case-sensitive comparison with the child's full string
                    // value. An attribute "{A}" matches a child whose text is "{A}", but not one
                    // whose text is " {A}" with leading whitespace.
                    known = string.Equals(guidNavigator.Value, policySequence[index].Value);
                }
                if (!known)
                {
                    continue;
                }
                matchCount++;
                // Suppose a descendant has children with values X (unknown), Y (known) and Z
                // (known). X is skipped, Y is added with the count at 1, and Z raises the count to
                // 2 and ends the scan.
                if (matchCount > 1)
                {
                    break;
                }
                matchSequence.AddClone(entryIterator.Current);
            }
        }

        // The two arrays are parallel by position: "Allow" pairs with "1", "Allow, Log" with "3",
        // "Block" with "5" and "Block, Log" with "7". They must stay the same length and order.
        string[] actionLabels = { "Allow", "Allow, Log", "Block", "Block, Log" };
        string[] actionValues = { "1", "3", "5", "7" };

        // Sorts the matches into document order and drops duplicate nodes, so each policy is
        // written once, in source order.
        IList<XPathNavigator> policies = runtime.DocOrderDistinct(matchSequence);
        // These iterators and navigators are declared once and re-created or re-synced at each use
        // instead of being allocated per policy.
        ElementContentIterator nameIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator ruleIterator = default(ElementContentIterator);
        XPathNavigator actionNavigator = null;
        XPathNavigator idNavigator = null;
        for (int policyIndex = 0; policyIndex < policies.Count; policyIndex++)
        {
            XPathNavigator policy = policies[policyIndex];
            // Each policy gets its own UL holding a single LI, made of an italic label followed by
            // the plain-text name.
            output.WriteStartElementLocalName("UL");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Policy Name: ");
            output.WriteEndElementUnchecked("I");
            nameIterator.Create(policy, runtime.GetAtomizedName(108), runtime.GetAtomizedName(1));
            // Uses the text of the first child with name index 108; if the policy has no such
            // child, the label is followed by an empty name.
            output.WriteStringUnchecked(nameIterator.MoveNext() ? nameIterator.Current.Value : "");
            output.WriteEndElementUnchecked("LI");
            // Closes the UL, so the name list is complete before any table is written.
            output.WriteEndElement();

            // The rule table is only written when the policy holds at least one rule
            bool hasRules = false;
            groupIterator.Create(policy, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
            // Groups without rules are passed over; the search stops at the first group that
            // yields one rule.
            while (!hasRules && groupIterator.MoveNext())
            {
                ruleIterator.Create(groupIterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                hasRules = ruleIterator.MoveNext();
            }
            if (!hasRules)
            {
                // A policy without rules keeps its name list but gets neither the table nor the
                // footnote.
                continue;
            }

            // The header cells are written directly inside the table, ahead of the four action
            // rows.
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
            output.WriteStringUnchecked("ID's");
            output.WriteEndElementUnchecked("TH");

            // The loop is bounded by actionLabels, so actionValues must have at least as many
            // entries.
            for (int row = 0; row < actionLabels.Length; row++)
            {
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("bitsmall");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(actionLabels[row]);
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("wrap");
                output.WriteEndAttributeUnchecked();
                // The group iterator is re-created for every row, so every rule is rescanned once
                // per row, four times in all.
                groupIterator.Create(policy, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    ruleIterator.Create(groupIterator.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
                    while (ruleIterator.MoveNext())
                    {
                        actionNavigator = SyncToNavigator(actionNavigator, ruleIterator.Current);
                        // A rule is listed in a row only when attribute 54 exists and equals that
                        // row's code exactly. A value of "5" lands in the Block row, while "2",
                        // "05" or a missing attribute appears in no row.
                        if (actionNavigator.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))
                            && string.Equals(actionNavigator.Value, actionValues[row]))
                        {
                            idNavigator = SyncToNavigator(idNavigator, ruleIterator.Current);
                            // Writes the rule's attribute 111 value. If that attribute is missing,
                            // an empty ID is written, and the separator still follows.
                            output.WriteString(idNavigator.MoveToAttribute(runtime.GetAtomizedName(111), runtime.GetAtomizedName(1)) ? idNavigator.Value : "");
                            // The separator follows every ID, including the last. With IDs 10 and
                            // 20 in the Allow row, the cell reads "10, " then "20, " with the
                            // indentation after each.
                            output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t");
                        }
                    }
                }
                // A line break closes the cell content even when no rule matched, so empty rows
                // still get a break.
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
            }

            // Closes the TABLE opened for this policy before the footnote is written outside it.
            output.WriteEndElement();
            output.WriteStartElementLocalName("I");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("bitsmall");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // This footnote text is fixed and is written after each table, once for every policy
            // that has rules.
            output.WriteStringUnchecked("* Built-in rules: 10000 = Port Scan, 9000 = ICMP Ping Flood, 99990 = ARP Cache Poison, 99992 = TCP SYN Flood.");
            output.WriteEndElement();
        }

        // Runs once after all policies have been written. It passes the collected children of the
        // context node, not the matched policies. The link lists go in the reverse of this
        // method's parameter order; since all share one type, a misordering would bind a list to
        // the wrong parameter without any compiler error.
        WriteIpsExceptionPolicies(runtime, contextNode, policySequence, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink);
    }
    /// <summary>
    /// Writes two line breaks as a gap, then hands every link list on to
    /// WriteHostIntegrityScriptLinks.
    /// </summary>
    private static void WriteSectionBreak(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, IList<System.Xml.XPath.XPathNavigator> CommLink, IList<System.Xml.XPath.XPathNavigator> HIDLink, IList<System.Xml.XPath.XPathNavigator> MacIPSLink, IList<System.Xml.XPath.XPathNavigator> IPSLink, IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, IList<System.Xml.XPath.XPathNavigator> ExluLink, IList<System.Xml.XPath.XPathNavigator> MacLuLink, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, IList<System.Xml.XPath.XPathNavigator> MacExluLink, IList<System.Xml.XPath.XPathNavigator> GEMLink, IList<System.Xml.XPath.XPathNavigator> MEMLink, IList<System.Xml.XPath.XPathNavigator> CurrentLocation, IList<System.Xml.XPath.XPathNavigator> LICLink, IList<System.Xml.XPath.XPathNavigator> LocationAVXpEmb, IList<System.Xml.XPath.XPathNavigator> ExCommLink, IList<System.Xml.XPath.XPathNavigator> HISCriptLink)
    {
        XmlQueryOutput output;
        output = runtime.Output;
        // Each BR is opened and closed with no content, so it is written as an empty element.
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        // The lists go in the reverse of this method's own parameter order, so each position must
        // match the callee's signature exactly.
        WriteHostIntegrityScriptLinks(runtime, contextNode, HISCriptLink ,ExCommLink ,LocationAVXpEmb ,LICLink ,CurrentLocation ,MEMLink ,GEMLink ,MacExluLink ,LinuxLuLink ,HpLink ,AVDefLink ,AVQuaLink ,AVGenLink ,AVAdmScanOpt ,AVCmdScanOpt ,AVEmailLink ,AVAPLink ,MacLocationDevMgr ,LocationDevMgr ,ArbLink ,LocationSecurityPolicy ,LocationOSPPolicy ,MacAVAPLink ,MacAVDefLink ,MacAVAdmScanOpt ,MacAVCmdScanOpt ,LinuxAVAPLink ,LinuxAVGenLink ,LinuxAVAdmScanOpt ,LinuxAVCmdScanOpt ,ProtLink ,LuLink ,MacLuLink ,ExluLink ,LinuxExluLink ,IPSLink ,MacIPSLink ,HIDLink ,CommLink);
    }
    /// <summary>
    /// Adds no output of its own and only relays its arguments to WriteCommunicationLinks.
    /// </summary>
    private static void ForwardToCommunicationLinks(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, IList<System.Xml.XPath.XPathNavigator> CommLink, IList<System.Xml.XPath.XPathNavigator> HIDLink, IList<System.Xml.XPath.XPathNavigator> MacIPSLink, IList<System.Xml.XPath.XPathNavigator> IPSLink, IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, IList<System.Xml.XPath.XPathNavigator> ExluLink, IList<System.Xml.XPath.XPathNavigator> MacLuLink, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, IList<System.Xml.XPath.XPathNavigator> MacExluLink, IList<System.Xml.XPath.XPathNavigator> GEMLink, IList<System.Xml.XPath.XPathNavigator> MEMLink, IList<System.Xml.XPath.XPathNavigator> CurrentLocation, IList<System.Xml.XPath.XPathNavigator> LICLink, IList<System.Xml.XPath.XPathNavigator> LocationAVXpEmb, IList<System.Xml.XPath.XPathNavigator> ExCommLink, IList<System.Xml.XPath.XPathNavigator> HISCriptLink)
    {
        // As in the other relays, the lists are passed in reverse parameter order and bound by
        // position alone.
        WriteCommunicationLinks(runtime, contextNode, HISCriptLink ,ExCommLink ,LocationAVXpEmb ,LICLink ,CurrentLocation ,MEMLink ,GEMLink ,MacExluLink ,LinuxLuLink ,HpLink ,AVDefLink ,AVQuaLink ,AVGenLink ,AVAdmScanOpt ,AVCmdScanOpt ,AVEmailLink ,AVAPLink ,MacLocationDevMgr ,LocationDevMgr ,ArbLink ,LocationSecurityPolicy ,LocationOSPPolicy ,MacAVAPLink ,MacAVDefLink ,MacAVAdmScanOpt ,MacAVCmdScanOpt ,LinuxAVAPLink ,LinuxAVGenLink ,LinuxAVAdmScanOpt ,LinuxAVCmdScanOpt ,ProtLink ,LuLink ,MacLuLink ,ExluLink ,LinuxExluLink ,IPSLink ,MacIPSLink ,HIDLink ,CommLink);
    }
    /// <summary>
    /// Adds no output of its own and only relays its arguments to WriteDeviceIdAndLicenseLinks.
    /// </summary>
    private static void ForwardToDeviceIdAndLicenseLinks(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, IList<System.Xml.XPath.XPathNavigator> CommLink, IList<System.Xml.XPath.XPathNavigator> HIDLink, IList<System.Xml.XPath.XPathNavigator> MacIPSLink, IList<System.Xml.XPath.XPathNavigator> IPSLink, IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, IList<System.Xml.XPath.XPathNavigator> ExluLink, IList<System.Xml.XPath.XPathNavigator> MacLuLink, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, IList<System.Xml.XPath.XPathNavigator> MacExluLink, IList<System.Xml.XPath.XPathNavigator> GEMLink, IList<System.Xml.XPath.XPathNavigator> MEMLink, IList<System.Xml.XPath.XPathNavigator> CurrentLocation, IList<System.Xml.XPath.XPathNavigator> LICLink, IList<System.Xml.XPath.XPathNavigator> LocationAVXpEmb, IList<System.Xml.XPath.XPathNavigator> ExCommLink, IList<System.Xml.XPath.XPathNavigator> HISCriptLink)
    {
        // The arguments are reversed in the same way as the other relays, so any change to the
        // callee's parameter order must be mirrored here.
        WriteDeviceIdAndLicenseLinks(runtime, contextNode, HISCriptLink ,ExCommLink ,LocationAVXpEmb ,LICLink ,CurrentLocation ,MEMLink ,GEMLink ,MacExluLink ,LinuxLuLink ,HpLink ,AVDefLink ,AVQuaLink ,AVGenLink ,AVAdmScanOpt ,AVCmdScanOpt ,AVEmailLink ,AVAPLink ,MacLocationDevMgr ,LocationDevMgr ,ArbLink ,LocationSecurityPolicy ,LocationOSPPolicy ,MacAVAPLink ,MacAVDefLink ,MacAVAdmScanOpt ,MacAVCmdScanOpt ,LinuxAVAPLink ,LinuxAVGenLink ,LinuxAVAdmScanOpt ,LinuxAVCmdScanOpt ,ProtLink ,LuLink ,MacLuLink ,ExluLink ,LinuxExluLink ,IPSLink ,MacIPSLink ,HIDLink ,CommLink);
    }
}
