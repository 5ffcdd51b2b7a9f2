public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Writes one HTML table row (TR, class "bitsmall") for each element child of context. Children
    /// whose qualified name is exactly EndpointRestrictions or PolicySourceList are skipped. Each
    /// row gets six cells built here, then eight more from WriteGlobalExceptionDetails, fourteen in
    /// all. The navigator lists are handed on unchanged to the label and details writers. Rows are
    /// written to runtime.Output in the document order of the children.
    /// </summary>
    private static void WriteGlobalExceptionRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink) {
        // These navigator and sequence locals are declared once, outside the loop, so every row
        // reuses them. Before each use they are re-positioned on the current child through
        // SyncToNavigator.
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default;
        System.Xml.XPath.XPathNavigator childProcessNav = default;
        System.Xml.XPath.XPathNavigator certificateNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence firstActionSeq = default;
        System.Xml.XPath.XPathNavigator firstActionNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence secondActionSeq = default;
        System.Xml.XPath.XPathNavigator secondActionNav = default;
        System.Xml.XPath.XPathNavigator thirdActionCheckNav = default;
        System.Xml.XPath.XPathNavigator thirdActionNav = default;
        System.Xml.XPath.XPathNavigator secondActionCompareNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence thirdActionSeq = default;
        System.Xml.XPath.XPathNavigator thirdActionCloneNav = default;
        System.Xml.XPath.XPathNavigator nameNav = default;
        System.Xml.XPath.XPathNavigator thirdColumnNav = default;
        System.Xml.XPath.XPathNavigator fourthColumnNav = default;
        System.Xml.XPath.XPathNavigator detailCheckNav = default;
        System.Xml.XPath.XPathNavigator detailNav = default;
        System.Xml.XPath.XPathNavigator nameCompareNav = default;
        System.Xml.XPath.XPathNavigator detailValueNav = default;
        System.Xml.XPath.XPathNavigator extraNav = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Visits only the element children of context. Text, comment and attribute nodes are never
        // reached, so they produce no rows.
        childIterator.Create(context, System.Xml.XPath.XPathNodeType.Element);
        // The loop ends as soon as MoveNext returns false. A context with no element children
        // therefore writes nothing at all.
        for (;;) {
            if ((childIterator.MoveNext() == false)) {
                break;
            }
            // The name compared here is "prefix:localName" when the prefix is non-empty, and the
            // bare local name otherwise. The match is exact and case-sensitive. So a prefixed
            // "p:EndpointRestrictions" would not be skipped and would get a row.
            string restrictionsPrefix = childIterator.Current.Prefix;
            string restrictionsLocalName = childIterator.Current.LocalName;
            // First filter: when the child is EndpointRestrictions, control drops to the end of
            // the loop body and no row is written.
            if ((string.Equals(((restrictionsPrefix.Length != 0) 
                            ? (restrictionsPrefix + (":" + restrictionsLocalName)) 
                            : restrictionsLocalName), "EndpointRestrictions") == false)) {
                string sourceListPrefix = childIterator.Current.Prefix;
                string sourceListLocalName = childIterator.Current.LocalName;
                // Second filter, built the same way: a PolicySourceList child is also skipped
                // entirely. Every other element child falls through and gets a full row.
                if ((string.Equals(((sourceListPrefix.Length != 0) 
                                ? (sourceListPrefix + (":" + sourceListLocalName)) 
                                : sourceListLocalName), "PolicySourceList") == false)) {
                    // The row is opened before any cell is written. It stays open until the final
                    // WriteEndElement, after the details writer has added its cells.
                    output.WriteStartElementLocalName("TR");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("bitsmall");
                    output.WriteEndAttributeUnchecked();
                    // First cell: a readable label for the kind of exception. The six name tests
                    // below are separate ifs, but because the names differ, at most one can match.
                    // For an unrecognised name, only ForwardToGlobalExceptionLabel writes into
                    // this cell.
                    output.WriteStartElementLocalName("TD");
                    string appControlPrefix = childIterator.Current.Prefix;
                    string appControlLocalName = childIterator.Current.LocalName;
                    if (string.Equals(((appControlPrefix.Length != 0) 
                                    ? (appControlPrefix + (":" + appControlLocalName)) 
                                    : appControlLocalName), "GlobalExceptionSysferExclusionFileControl")) {
                        // The unchecked write calls that follow need the element's content opened
                        // explicitly. The other branches use the checked WriteString, which
                        // handles that state itself.
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("Application Control\n\t\t\t\t\t\t\t\t");
                        output.WriteStartElementLocalName("I");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("small");
                        output.WriteEndAttributeUnchecked();
                        childProcessNav = SyncToNavigator(childProcessNav, childIterator.Current);
                        // The two "== false" cancel out, so the test is: attribute 237 is present,
                        // and its value converted as an XPath number equals 1. "1" and "1.0" pass.
                        // "0", "true", a non-numeric string (which converts to NaN) and a missing
                        // attribute all fail.
                        if ((((childProcessNav.MoveToAttribute(runtime.GetAtomizedName(237), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(childProcessNav.Value) == 1)) == false) == false)) {
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(" (also exclude child processes)");
                        }
                        output.WriteEndElement();
                    }
                    string dnsPrefix = childIterator.Current.Prefix;
                    string dnsLocalName = childIterator.Current.LocalName;
                    // The DNS, risk, domain and tamper labels are fixed text, written with the
                    // checked WriteString.
                    if (string.Equals(((dnsPrefix.Length != 0) 
                                    ? (dnsPrefix + (":" + dnsLocalName)) 
                                    : dnsLocalName), "GlobalExceptionDnsHostFileChange")) {
                        output.WriteString("DNS or Host File Change");
                    }
                    string riskPrefix = childIterator.Current.Prefix;
                    string riskLocalName = childIterator.Current.LocalName;
                    if (string.Equals(((riskPrefix.Length != 0) 
                                    ? (riskPrefix + (":" + riskLocalName)) 
                                    : riskLocalName), "GlobalExceptionPVID")) {
                        output.WriteString("Known Security Risk");
                    }
                    string domainPrefix = childIterator.Current.Prefix;
                    string domainLocalName = childIterator.Current.LocalName;
                    if (string.Equals(((domainPrefix.Length != 0) 
                                    ? (domainPrefix + (":" + domainLocalName)) 
                                    : domainLocalName), "GlobalExceptionURLDomain")) {
                        output.WriteString("Trusted Web Domain");
                    }
                    string authorizationPrefix = childIterator.Current.Prefix;
                    string authorizationLocalName = childIterator.Current.LocalName;
                    if (string.Equals(((authorizationPrefix.Length != 0) 
                                    ? (authorizationPrefix + (":" + authorizationLocalName)) 
                                    : authorizationLocalName), "GlobalExceptionAuthorization")) {
                        output.WriteString("Tamper Protection File");
                    }
                    string certificatePrefix = childIterator.Current.Prefix;
                    string certificateLocalName = childIterator.Current.LocalName;
                    // A certificate child gets a label followed by the value of attribute 238, or
                    // nothing when that attribute is missing. The details writer shows the same
                    // attribute again in its seventh cell.
                    if (string.Equals(((certificatePrefix.Length != 0) 
                                    ? (certificatePrefix + (":" + certificateLocalName)) 
                                    : certificateLocalName), "GlobalExceptionCertificate")) {
                        output.WriteString("Certificate:\n\t\t\t\t\t\t\t\t");
                        certificateNav = SyncToNavigator(certificateNav, childIterator.Current);
                        output.WriteStringUnchecked((((certificateNav.MoveToAttribute(runtime.GetAtomizedName(238), runtime.GetAtomizedName(1)) == false)
                                    ? ""
                                    : certificateNav.Value)));
                    }
                    // This call runs for every row, after any fixed label, so its output lands in
                    // the same first cell. The lists are passed in reverse order and
                    // ForwardToGlobalExceptionLabel reverses them back, so each list reaches
                    // WriteGlobalExceptionLabel under its own name. A new list must be added in
                    // both orders.
                    ForwardToGlobalExceptionLabel(runtime, childIterator.Current, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink);
                    output.WriteEndElement();
                    // Second cell: the action text. Each attribute is cloned into a node sequence
                    // holding at most one node. That sequence goes to WriteWithoutPrefix with
                    // "GEA_". A missing attribute yields an empty sequence.
                    output.WriteStartElementLocalName("TD");
                    // CreateOrReuse clears and returns the sequence left from the previous row, or
                    // creates one on the first row. Without this, a node from an earlier row could
                    // be written again for this one.
                    firstActionSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(firstActionSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence firstActionTail = firstActionSeq;
                    firstActionNav = SyncToNavigator(firstActionNav, childIterator.Current);
                    // Attribute 54 is the first action source. Only the moved navigator's clone is
                    // added, so the element navigator itself is not stored.
                    if (firstActionNav.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
                        firstActionTail.AddClone(firstActionNav);
                        firstActionTail = firstActionSeq;
                    }
                    WriteWithoutPrefix(runtime, firstActionSeq, "GEA_");
                    // The second action comes from attribute 19 and goes through the same
                    // one-node-sequence path with "GEA_". It is written directly after the first,
                    // with no separator.
                    secondActionSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(secondActionSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence secondActionTail = secondActionSeq;
                    secondActionNav = SyncToNavigator(secondActionNav, childIterator.Current);
                    if (secondActionNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                        secondActionTail.AddClone(secondActionNav);
                        secondActionTail = secondActionSeq;
                    }
                    WriteWithoutPrefix(runtime, secondActionSeq, "GEA_");
                    // The third action is written only when three things hold: attribute 22
                    // exists, attribute 19 exists, and their string values differ. Example: 19="A"
                    // and 22="B" gives the output for 19, then " + ", then the output for 22. If
                    // 22="A", or if 19 is missing, nothing more is written, so a duplicated action
                    // is not listed twice.
                    thirdActionCheckNav = SyncToNavigator(thirdActionCheckNav, childIterator.Current);
                    if (thirdActionCheckNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                        // A separate navigator is positioned on attribute 22 to supply the Value
                        // compared below. The first navigator only established that the attribute
                        // exists.
                        thirdActionNav = SyncToNavigator(thirdActionNav, childIterator.Current);
                        if (thirdActionNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                            secondActionCompareNav = SyncToNavigator(secondActionCompareNav, childIterator.Current);
                            // The && short-circuits. When attribute 19 is missing, no comparison
                            // takes place and the third action is dropped.
                            if ((secondActionCompareNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) && (string.Equals(thirdActionNav.Value, secondActionCompareNav.Value) == false))) {
                                output.WriteString(" + ");
                                // Same reuse-and-clone pattern as the first two actions, so the
                                // sequence holds only this row's attribute 22.
                                thirdActionSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(thirdActionSeq);
                                System.Xml.Xsl.Runtime.XmlQueryNodeSequence thirdActionTail = thirdActionSeq;
                                thirdActionCloneNav = SyncToNavigator(thirdActionCloneNav, childIterator.Current);
                                if (thirdActionCloneNav.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                                    thirdActionTail.AddClone(thirdActionCloneNav);
                                    thirdActionTail = thirdActionSeq;
                                }
                                WriteWithoutPrefix(runtime, thirdActionSeq, "GEA_");
                            }
                        }
                    }
                    // A BR closes off the action text before the second cell is ended.
                    output.WriteStartElementLocalName("BR");
                    output.WriteEndElement();
                    output.WriteEndElement();
                    // Third cell: the value of attribute 14, or an empty string when it is
                    // missing. This cell and the next two use unchecked calls, so each opens its
                    // content explicitly before writing.
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    nameNav = SyncToNavigator(nameNav, childIterator.Current);
                    output.WriteStringUnchecked((((nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) == false)
                                ? ""
                                : nameNav.Value)));
                    // Each of these value cells ends with an empty BR element, written as start,
                    // content and end.
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Fourth cell: attribute 239's value, or an empty string.
                    thirdColumnNav = SyncToNavigator(thirdColumnNav, childIterator.Current);
                    output.WriteStringUnchecked((((thirdColumnNav.MoveToAttribute(runtime.GetAtomizedName(239), runtime.GetAtomizedName(1)) == false)
                                ? ""
                                : thirdColumnNav.Value)));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Fifth cell: attribute 240's value, or an empty string.
                    fourthColumnNav = SyncToNavigator(fourthColumnNav, childIterator.Current);
                    output.WriteStringUnchecked((((fourthColumnNav.MoveToAttribute(runtime.GetAtomizedName(240), runtime.GetAtomizedName(1)) == false)
                                ? ""
                                : fourthColumnNav.Value)));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // Sixth cell, class "smallest": possibly attribute 101, followed by attribute
                    // 241.
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("smallest");
                    output.WriteEndAttributeUnchecked();
                    // Attribute 101 is written only when it exists, attribute 14 exists, and the
                    // two values differ. This hides a value that merely repeats the name already
                    // shown in the third cell. Element content is opened only inside this branch.
                    detailCheckNav = SyncToNavigator(detailCheckNav, childIterator.Current);
                    if (detailCheckNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) {
                        detailNav = SyncToNavigator(detailNav, childIterator.Current);
                        if (detailNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) {
                            nameCompareNav = SyncToNavigator(nameCompareNav, childIterator.Current);
                            // Example: 101="X" with 14="X" writes nothing here, while 101="X" with
                            // 14="Y" writes "X". A missing 14 also writes nothing, even when 101
                            // is present.
                            if ((nameCompareNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) && (string.Equals(detailNav.Value, nameCompareNav.Value) == false))) {
                                output.StartElementContentUnchecked();
                                detailValueNav = SyncToNavigator(detailValueNav, childIterator.Current);
                                output.WriteStringUnchecked((((detailValueNav.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) == false)
                                            ? ""
                                            : detailValueNav.Value)));
                            }
                        }
                    }
                    // This uses the checked WriteString because the cell's content may not have
                    // been opened yet, when the 101 branch was skipped. It writes attribute 241's
                    // value or nothing.
                    extraNav = SyncToNavigator(extraNav, childIterator.Current);
                    output.WriteString((((extraNav.MoveToAttribute(runtime.GetAtomizedName(241), runtime.GetAtomizedName(1)) == false)
                                ? ""
                                : extraNav.Value)));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // Appends the remaining eight cells for this child. It uses the same
                    // reversed-order forwarding as the label call, and the details writer's cells
                    // land inside the still-open TR.
                    ForwardToGlobalExceptionDetails(runtime, childIterator.Current, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink);
                    // Closes the TR opened at the top of this iteration. The loop then moves to
                    // the next element child.
                    output.WriteEndElement();
                }
            }
        }
    }
    
    /// <summary>
    /// Hands every argument straight to WriteGlobalExceptionDetails, reversing the list order so
    /// each list lines up by name with that method's parameters.
    /// </summary>
    private static void ForwardToGlobalExceptionDetails(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        WriteGlobalExceptionDetails(runtime, context, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);
    }
    
    /// <summary>
    /// Hands every argument straight to WriteGlobalExceptionLabel, reversing the list order so each
    /// list lines up by name with that method's parameters.
    /// </summary>
    private static void ForwardToGlobalExceptionLabel(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        WriteGlobalExceptionLabel(runtime, context, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);
    }
    
    /// <summary>
    /// Writes eight table cells, each with class "smaller", into a row the caller has already
    /// opened. The cells hold the element's kind, then attributes 100, 235, 236, 237, 242, 238
    /// (with 243 when it differs) and 102. Four cells pass their value through WriteWithoutPrefix,
    /// with "GlobalException", "GEPT_", "GESC_" and "GEO_". The rest write the raw attribute value,
    /// or an empty string when it is missing.
    /// </summary>
    private static void WriteGlobalExceptionDetails(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        // The kind cell: typeSeq starts null, so CreateOrReuse creates a new sequence. It holds
        // one atomic string, the qualified name of context built as in the row filter.
        System.Xml.Xsl.Runtime.XmlQueryItemSequence typeSeq = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence typeSeqCache = typeSeq;
        string prefix = context.Prefix;
        string localName = context.LocalName;
        // For example, an element named GlobalExceptionPVID yields the string
        // "GlobalExceptionPVID". A prefixed element yields "p:GlobalExceptionPVID". That string is
        // then passed to WriteWithoutPrefix with "GlobalException".
        typeSeq = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(typeSeqCache, System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue(((prefix.Length != 0) 
                                ? (prefix + (":" + localName)) 
                                : localName), 0, runtime));
        WriteWithoutPrefix(runtime, typeSeq, "GlobalException");
        // Each of these cells ends with a BR and then closes the TD. The checked calls manage the
        // start-tag state.
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        // Second cell: attribute 100, cloned into a sequence of at most one node, then passed on
        // with "GEPT_". A missing attribute gives an empty sequence.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence secondColumnSeq = default;
        secondColumnSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(secondColumnSeq);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence secondColumnTail = secondColumnSeq;
        System.Xml.XPath.XPathNavigator secondColumnNav = default;
        secondColumnNav = SyncToNavigator(secondColumnNav, context);
        if (secondColumnNav.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1))) {
            secondColumnTail.AddClone(secondColumnNav);
            secondColumnTail = secondColumnSeq;
        }
        WriteWithoutPrefix(runtime, secondColumnSeq, "GEPT_");
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        // Third cell: attribute 235, handled the same way with "GESC_".
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence thirdColumnSeq = default;
        thirdColumnSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(thirdColumnSeq);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence thirdColumnTail = thirdColumnSeq;
        System.Xml.XPath.XPathNavigator thirdColumnNav = default;
        thirdColumnNav = SyncToNavigator(thirdColumnNav, context);
        if (thirdColumnNav.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))) {
            thirdColumnTail.AddClone(thirdColumnNav);
            thirdColumnTail = thirdColumnSeq;
        }
        WriteWithoutPrefix(runtime, thirdColumnSeq, "GESC_");
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        // Content is opened explicitly because the value and BR in this cell are written with
        // unchecked calls.
        output.StartElementContentUnchecked();
        // Fourth cell: attribute 236's raw value, or an empty string.
        System.Xml.XPath.XPathNavigator fourthColumnNav = default;
        fourthColumnNav = SyncToNavigator(fourthColumnNav, context);
        output.WriteStringUnchecked((((fourthColumnNav.MoveToAttribute(runtime.GetAtomizedName(236), runtime.GetAtomizedName(1)) == false)
                    ? ""
                    : fourthColumnNav.Value)));
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Fifth cell: attribute 237's raw value, whatever it is. This is the same attribute the
        // row writer tests for equality with 1 to add the child-process note.
        System.Xml.XPath.XPathNavigator fifthColumnNav = default;
        fifthColumnNav = SyncToNavigator(fifthColumnNav, context);
        output.WriteStringUnchecked((((fifthColumnNav.MoveToAttribute(runtime.GetAtomizedName(237), runtime.GetAtomizedName(1)) == false)
                    ? ""
                    : fifthColumnNav.Value)));
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Sixth cell: attribute 242's raw value, or an empty string.
        System.Xml.XPath.XPathNavigator sixthColumnNav = default;
        sixthColumnNav = SyncToNavigator(sixthColumnNav, context);
        output.WriteStringUnchecked((((sixthColumnNav.MoveToAttribute(runtime.GetAtomizedName(242), runtime.GetAtomizedName(1)) == false)
                    ? ""
                    : sixthColumnNav.Value)));
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElement();
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Seventh cell: attribute 238, the same attribute the Certificate label shows. A BR
        // follows, and possibly attribute 243 after it.
        System.Xml.XPath.XPathNavigator seventhColumnNav = default;
        seventhColumnNav = SyncToNavigator(seventhColumnNav, context);
        output.WriteStringUnchecked((((seventhColumnNav.MoveToAttribute(runtime.GetAtomizedName(238), runtime.GetAtomizedName(1)) == false)
                    ? ""
                    : seventhColumnNav.Value)));
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        // Attribute 243 is written after the BR only when 243 exists, 238 exists, and their values
        // differ. Example: 238="X" and 243="Y" gives "X", a line break, then "Y". If 243="X", only
        // "X" appears. A missing 238 suppresses 243 entirely.
        System.Xml.XPath.XPathNavigator extraCheckNav = default;
        extraCheckNav = SyncToNavigator(extraCheckNav, context);
        System.Xml.XPath.XPathNavigator extraNav = default;
        System.Xml.XPath.XPathNavigator seventhCompareNav = default;
        System.Xml.XPath.XPathNavigator extraValueNav = default;
        if (extraCheckNav.MoveToAttribute(runtime.GetAtomizedName(243), runtime.GetAtomizedName(1))) {
            extraNav = SyncToNavigator(extraNav, context);
            if (extraNav.MoveToAttribute(runtime.GetAtomizedName(243), runtime.GetAtomizedName(1))) {
                seventhCompareNav = SyncToNavigator(seventhCompareNav, context);
                if ((seventhCompareNav.MoveToAttribute(runtime.GetAtomizedName(238), runtime.GetAtomizedName(1)) && (string.Equals(extraNav.Value, seventhCompareNav.Value) == false))) {
                    extraValueNav = SyncToNavigator(extraValueNav, context);
                    output.WriteStringUnchecked((((extraValueNav.MoveToAttribute(runtime.GetAtomizedName(243), runtime.GetAtomizedName(1)) == false)
                                ? ""
                                : extraValueNav.Value)));
                }
            }
        }
        // This cell closes without a trailing BR of its own, because its BR already sits between
        // the two values.
        output.WriteEndElement();
        // Last cell: attribute 102, cloned into a sequence of at most one node and passed on with
        // "GEO_".
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smaller");
        output.WriteEndAttributeUnchecked();
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence lastColumnSeq = default;
        lastColumnSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(lastColumnSeq);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence lastColumnTail = lastColumnSeq;
        System.Xml.XPath.XPathNavigator lastColumnNav = default;
        lastColumnNav = SyncToNavigator(lastColumnNav, context);
        if (lastColumnNav.MoveToAttribute(runtime.GetAtomizedName(102), runtime.GetAtomizedName(1))) {
            lastColumnTail.AddClone(lastColumnNav);
            lastColumnTail = lastColumnSeq;
        }
        WriteWithoutPrefix(runtime, lastColumnSeq, "GEO_");
        // Closes the final cell. The row itself is left open for the caller, which ends it after
        // this method returns.
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
