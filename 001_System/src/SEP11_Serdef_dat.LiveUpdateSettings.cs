public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Writes the update-settings section. It first lists the plain settings, then an optional
    /// server table, and then the "Proxy:" heading. The proxy table itself comes from WriteProxyTable. The
    /// parameter lists of WriteLiveUpdateSettings, WriteProxyTable and ForwardToFtpProxyRows are in mirrored order, so each call must pass its arguments
    /// by position in the callee's order.
    /// </summary>
    private static void WriteLiveUpdateSettings(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink) {
        // The iterator structs start as default values and each is set up by Create before its
        // first MoveNext. The navigator variables start null; each is passed to SyncToNavigator
        // with the current node, and the result is stored back so the next row reuses it. The list
        // parameters are not read in this method; they are only handed on to WriteProxyTable.
        System.Xml.Xsl.Runtime.ElementContentIterator settingsIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
        // The server check and the server table use their own iterators rather than reusing
        // settingsIterator, so each walk starts over from the first settings element.
        System.Xml.Xsl.Runtime.ElementContentIterator serverCheckIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator serverCheckChildIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator serverIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator serverChildIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        // Each attribute column has its own navigator. When MoveToAttribute returns false, the
        // ternary writes an empty string, so a missing attribute gives an empty cell rather than
        // an exception.
        System.Xml.XPath.XPathNavigator nameNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator descriptionNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator protocolNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator urlNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator encryptNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator userNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator passwordNavigator = default(System.Xml.XPath.XPathNavigator);
        // Every write in this method goes to runtime.Output, the same XmlQueryOutput that
        // WriteProxyTable fetches. Its elements therefore nest inside, or follow, whatever is open
        // here when it runs.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Walks the elements named by atomized name 87 under the context node. The server check,
        // the server table and WriteProxyTable all walk this same set again, so their output stays in step with
        // this list.
        settingsIterator.Create(contextNode, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
        // Every Create and MoveToAttribute here passes atomized name 1 as its second argument. An
        // element or attribute matches only when both names agree.
        while (settingsIterator.MoveNext()) {
            // The child iterator yields element nodes only, so text, comments and processing
            // instructions inside a settings element never produce a list item.
            childIterator.Create(settingsIterator.Current, System.Xml.XPath.XPathNodeType.Element);
            while (childIterator.MoveNext()) {
                string prefix1 = childIterator.Current.Prefix;
                string localName1 = childIterator.Current.LocalName;
                // The compared name is the qualified name: prefix:local when a prefix exists,
                // otherwise the bare local name. string.Equals compares ordinally and
                // case-sensitively, so a child named LUCentralServer is skipped, but one named
                // p:LUCentralServer or lucentralserver gets its own list item.
                if (!string.Equals(((prefix1.Length != 0) ? string.Concat(prefix1, ":", localName1) : localName1), "LUCentralServer")) {
                    string prefix2 = childIterator.Current.Prefix;
                    string localName2 = childIterator.Current.LocalName;
                    if (!string.Equals(((prefix2.Length != 0) ? string.Concat(prefix2, ":", localName2) : localName2), "LUHttpProxy")) {
                        string prefix3 = childIterator.Current.Prefix;
                        string localName3 = childIterator.Current.LocalName;
                        if (!string.Equals(((prefix3.Length != 0) ? string.Concat(prefix3, ":", localName3) : localName3), "LUFtpProxy")) {
                            string prefix4 = childIterator.Current.Prefix;
                            string localName4 = childIterator.Current.LocalName;
                            // Each of the five excluded names has its own nested test, and a child
                            // reaches the output only when it matches none of them. A new
                            // exclusion needs one more test at this same nesting level.
                            if (!string.Equals(((prefix4.Length != 0) ? string.Concat(prefix4, ":", localName4) : localName4), "GupRuleSets")) {
                                string prefix5 = childIterator.Current.Prefix;
                                string localName5 = childIterator.Current.LocalName;
                                if (!string.Equals(((prefix5.Length != 0) ? string.Concat(prefix5, ":", localName5) : localName5), "ExplicitGupMapping")) {
                                    output.WriteStartElementLocalName("LI");
                                    output.StartElementContentUnchecked();
                                    output.WriteStartElementUnchecked("I");
                                    output.StartElementContentUnchecked();
                                    string elementPrefix = childIterator.Current.Prefix;
                                    string elementLocalName = childIterator.Current.LocalName;
                                    // Only the element's name and attributes are written. Its text
                                    // content and child elements never appear, and an element
                                    // without attributes yields just its name followed by ": ".
                                    output.WriteStringUnchecked(((elementPrefix.Length != 0) ? string.Concat(elementPrefix, ":", elementLocalName) : elementLocalName));
                                    output.WriteStringUnchecked(": ");
                                    output.WriteEndElementUnchecked("I");
                                    // The attribute iterator is recreated for each child, so it
                                    // only walks that child's attributes, in the order the
                                    // navigator reports them.
                                    attributeIterator.Create(childIterator.Current);
                                    while (attributeIterator.MoveNext()) {
                                        output.WriteStartElementUnchecked("I");
                                        output.StartElementContentUnchecked();
                                        string attributePrefix = attributeIterator.Current.Prefix;
                                        string attributeLocalName = attributeIterator.Current.LocalName;
                                        output.WriteStringUnchecked(((attributePrefix.Length != 0) ? string.Concat(attributePrefix, ":", attributeLocalName) : attributeLocalName));
                                        output.WriteStringUnchecked(": ");
                                        output.WriteEndElementUnchecked("I");
                                        output.WriteStringUnchecked(attributeIterator.Current.Value);
                                        output.WriteStringUnchecked(", ");
                                    }
                                    output.WriteEndElement();
                                }
                            }
                        }
                    }
                }
            }
        }
        // This pass only asks whether any settings element has at least one child named by
        // atomized name 246. Without it, the heading and header row would be written even with no
        // server rows. For example, with three settings elements where only the second has such a
        // child, the loop stops on the second and hasServers is true.
        serverCheckIterator.Create(contextNode, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
        bool hasServers = false;
        while (serverCheckIterator.MoveNext()) {
            serverCheckChildIterator.Create(serverCheckIterator.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1));
            if (serverCheckChildIterator.MoveNext()) {
                // Breaking out on the first match avoids scanning the remaining settings elements;
                // one server child anywhere is enough to write the whole section.
                hasServers = true;
                break;
            }
        }
        // When hasServers stays false, no part of the server section is written, not even its LI
        // heading.
        if (hasServers) {
            // The heading LI is closed before TABLE opens, so the table follows the heading as a
            // sibling instead of sitting inside it.
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("LiveUpdate Servers:");
            output.WriteEndElement();
            // The class attribute must come after the start tag and before
            // StartElementContentUnchecked. Once element content has started, no more attributes
            // can be added to TABLE.
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwtable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // There are seven header cells, and each row below writes seven TD cells in the same
            // order. A column added or moved here must be added or moved in the row too. The TH
            // cells sit directly in TABLE with no enclosing TR.
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Name");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Description");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Protocol");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("URL");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Encrypt");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("UserName");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Password");
            output.WriteEndElementUnchecked("TH");
            // Rows follow document order: every server child of every settings element gives one
            // row. A settings element with two server children followed by one with a single
            // server child gives three rows.
            serverIterator.Create(contextNode, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
            while (serverIterator.MoveNext()) {
                serverChildIterator.Create(serverIterator.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1));
                while (serverChildIterator.MoveNext()) {
                    // Each Unchecked start is paired with an Unchecked end of the same name, and
                    // the ends come in reverse of the starts. Reordering them would produce
                    // mismatched tags.
                    output.WriteStartElementUnchecked("TR");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // The Name cell reads one attribute of the server element and, like every cell
                    // in this row, ends with an empty BR element.
                    nameNavigator = SyncToNavigator(nameNavigator, serverChildIterator.Current);
                    output.WriteStringUnchecked((!nameNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? "" : nameNavigator.Value));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    descriptionNavigator = SyncToNavigator(descriptionNavigator, serverChildIterator.Current);
                    output.WriteStringUnchecked((!descriptionNavigator.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) ? "" : descriptionNavigator.Value));
                    // The Description cell writes the attribute value and then the server
                    // element's own string value, with no separator. An attribute "Main" and text
                    // "site" come out as "Mainsite". An element's string value includes the text
                    // of all its descendants.
                    output.WriteStringUnchecked(serverChildIterator.Current.Value);
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    protocolNavigator = SyncToNavigator(protocolNavigator, serverChildIterator.Current);
                    // Protocol, URL, Encrypt and UserName follow the same read-or-empty pattern.
                    // Atomized names 212, 214 and 216 are also the ones the proxy table reads for
                    // its user, password and encrypt columns.
                    output.WriteStringUnchecked((!protocolNavigator.MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1)) ? "" : protocolNavigator.Value));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    urlNavigator = SyncToNavigator(urlNavigator, serverChildIterator.Current);
                    output.WriteStringUnchecked((!urlNavigator.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1)) ? "" : urlNavigator.Value));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    encryptNavigator = SyncToNavigator(encryptNavigator, serverChildIterator.Current);
                    output.WriteStringUnchecked((!encryptNavigator.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? "" : encryptNavigator.Value));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    userNavigator = SyncToNavigator(userNavigator, serverChildIterator.Current);
                    output.WriteStringUnchecked((!userNavigator.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? "" : userNavigator.Value));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // The password value itself is never written; only its length is shown, as
                    // asterisks. XPath substring counts from position 1, so a 6-character value
                    // gives six asterisks. A missing or empty value gives an empty string, and
                    // anything longer than the 20-character mask is capped at 20 asterisks.
                    string mask = "********************";
                    double start = 1d;
                    passwordNavigator = SyncToNavigator(passwordNavigator, serverChildIterator.Current);
                    // The length is converted to double because XsltFunctions.Substring takes
                    // XPath number arguments for start and length.
                    output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.Substring(mask, start, System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!passwordNavigator.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? "" : passwordNavigator.Value).Length)));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteEndElementUnchecked("TR");
                }
            }
            // This closes the server TABLE. It sits inside the if, so it runs only when that table
            // was opened.
            output.WriteEndElement();
        }
        // The "Proxy:" heading is written whether or not any proxy entries exist. WriteProxyTable always
        // follows it with a proxy table, even when that table has no rows.
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Proxy:");
        output.WriteEndElement();
        // The arguments are passed in reverse of WriteLiveUpdateSettings's parameter order, which matches WriteProxyTable's declared
        // parameter order.
        WriteProxyTable(runtime, contextNode, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
    }
    
    /// <summary>
    /// Writes the proxy table: a header row, then one row per proxy element (atomized name 248)
    /// under each settings element. It then calls ForwardToFtpProxyRows while the table is still open and closes the
    /// table last. Anything ForwardToFtpProxyRows writes therefore lands inside this TABLE.
    /// </summary>
    private static void WriteProxyTable(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink) {
        // settingsIterator walks the same settings elements as the caller did, and proxyIterator
        // is recreated under each of them. Each attribute column again keeps its own navigator
        // across rows through SyncToNavigator.
        System.Xml.Xsl.Runtime.ElementContentIterator settingsIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator proxyIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator modeNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator hostNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator portNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator httpsPortNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator authenticationNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator authenticationDetailCheckNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator authenticationDetailNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator userNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator userSuffixNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator passwordNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator passwordSuffixNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator encryptNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator lockNavigator = default(System.Xml.XPath.XPathNavigator);
        // This is the same runtime.Output the caller wrote the "Proxy:" heading to, so this TABLE
        // comes right after that LI, as a sibling.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("fwtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // There are nine header cells, and each row from the loop below writes nine TD cells in
        // the same order. Columns must be changed in both places together.
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Protocol");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Mode");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Host");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Port");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("HttpsPort");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Authentication");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("User / Password");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Encrypt");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lock");
        output.WriteEndElementUnchecked("TH");
        // For each settings element, every child named by atomized name 248 becomes one row, in
        // document order. Settings elements without such children add nothing.
        settingsIterator.Create(contextNode, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
        while (settingsIterator.MoveNext()) {
            proxyIterator.Create(settingsIterator.Current, runtime.GetAtomizedName(248), runtime.GetAtomizedName(1));
            while (proxyIterator.MoveNext()) {
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                // The Protocol cell is the literal HTTP(S) for every row from this loop; no
                // attribute is read for it.
                output.WriteStringUnchecked("HTTP(S)");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                // Mode and Host read attributes 181 and 208 with the same read-or-empty rule, and
                // each cell ends with an empty BR.
                modeNavigator = SyncToNavigator(modeNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!modeNavigator.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? "" : modeNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                hostNavigator = SyncToNavigator(hostNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!hostNavigator.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? "" : hostNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                // The Port, HttpsPort and Authentication cells carry class "cen". As with TABLE,
                // the class attribute is written before StartElementContentUnchecked.
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                portNavigator = SyncToNavigator(portNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!portNavigator.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? "" : portNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                httpsPortNavigator = SyncToNavigator(httpsPortNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!httpsPortNavigator.MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? "" : httpsPortNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                authenticationNavigator = SyncToNavigator(authenticationNavigator, proxyIterator.Current);
                // The Authentication cell writes attribute 210 and then, only if attribute 211
                // exists, its value in parentheses. With 210 = "Basic" and 211 = "ntlm" it reads
                // "Basic (ntlm)". With 211 absent it reads "Basic", and with 211 present but empty
                // it reads "Basic ()".
                output.WriteStringUnchecked((!authenticationNavigator.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? "" : authenticationNavigator.Value));
                authenticationDetailCheckNavigator = SyncToNavigator(authenticationDetailCheckNavigator, proxyIterator.Current);
                // The existence test and the read use separate navigators, each passed through
                // SyncToNavigator with the same proxy element. The test only decides whether the
                // parentheses are written.
                if (authenticationDetailCheckNavigator.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                    output.WriteStringUnchecked(" (");
                    authenticationDetailNavigator = SyncToNavigator(authenticationDetailNavigator, proxyIterator.Current);
                    output.WriteStringUnchecked((!authenticationDetailNavigator.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? "" : authenticationDetailNavigator.Value));
                    output.WriteStringUnchecked(")");
                }
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smallest");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                // The User / Password cell holds two lines. The first is attribute 212 followed
                // immediately by attribute 213, with no separator. After a BR comes the masked
                // password followed by attribute 215. Unlike the other cells, this one does not
                // end with a BR.
                userNavigator = SyncToNavigator(userNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!userNavigator.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? "" : userNavigator.Value));
                userSuffixNavigator = SyncToNavigator(userSuffixNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!userSuffixNavigator.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? "" : userSuffixNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                string mask = "********************";
                double start = 1d;
                passwordNavigator = SyncToNavigator(passwordNavigator, proxyIterator.Current);
                // The mask works as in the server table: an 8-character password shows eight
                // asterisks, an absent one shows nothing, and the cap is 20. Attribute 215 is
                // written as is right after the asterisks.
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltFunctions.Substring(mask, start, System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!passwordNavigator.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? "" : passwordNavigator.Value).Length)));
                passwordSuffixNavigator = SyncToNavigator(passwordSuffixNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!passwordSuffixNavigator.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? "" : passwordSuffixNavigator.Value));
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("small");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                // The Encrypt and Lock cells read attributes 216 and 217 with the same
                // read-or-empty rule.
                encryptNavigator = SyncToNavigator(encryptNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!encryptNavigator.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? "" : encryptNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("small cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                lockNavigator = SyncToNavigator(lockNavigator, proxyIterator.Current);
                output.WriteStringUnchecked((!lockNavigator.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? "" : lockNavigator.Value));
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                // Closing TR ends the row, while the TABLE stays open past both loops.
                output.WriteEndElementUnchecked("TR");
            }
        }
        // ForwardToFtpProxyRows runs before the table is closed, so its output becomes part of this TABLE. Moving
        // this call after WriteEndElement would put that output outside the table. The arguments
        // again follow the mirrored parameter order.
        ForwardToFtpProxyRows(runtime, contextNode, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
        // This untyped WriteEndElement closes the TABLE opened before the header cells. It must
        // remain the last write here so that the rows from both the loop and the forwarded call
        // end up inside the table.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Forwards to WriteFtpProxyRows with the argument list reversed back to WriteLiveUpdateSettings's order. It writes nothing itself,
    /// so all of its output comes from WriteFtpProxyRows, inside the proxy table that WriteProxyTable left open.
    /// </summary>
    private static void ForwardToFtpProxyRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The list arguments are passed with HpLink first, the reverse of this method's own
        // parameter list. Because they share one type, only the names at this call show which list
        // lands in each slot. runtime and contextNode pass through unchanged, so WriteFtpProxyRows
        // writes to the same output and starts from the same context node.
        WriteFtpProxyRows(runtime, contextNode, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
    }
}
