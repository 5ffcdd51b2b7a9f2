/*
 * Renders proxy settings as an HTML table. It walks two levels of child elements below the current
 * node and reads each entry's attributes into one row of nine cells, writing an empty string for
 * any missing attribute. WriteLinuxProxyTable opens the TABLE, writes the header cells and the
 * HTTP(S) rows, then calls ForwardToLinuxFtpProxyRows. That method reorders the twenty-five list
 * arguments and calls WriteLinuxFtpProxyRows, which appends the FTP rows. Control then returns to
 * WriteLinuxProxyTable, which closes the TABLE. All three methods write to the one runtime.Output
 * stream, so where each row lands depends only on this call order.
 */
#pragma warning disable 1591

    
    
    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Writes the whole server table: the header cells, one row per HTTP(S) entry, then the FTP
        /// rows through ForwardToLinuxFtpProxyRows, and finally closes the TABLE. The FTP rows land inside the same table
        /// only because ForwardToLinuxFtpProxyRows runs before the closing WriteEndElement at the end of this method.
        /// </summary>
        private static void WriteLinuxProxyTable(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink) {
            // Both iterators start from default and are set up by Create inside the loops. The
            // outer one walks the parent elements, and the inner one walks the entries of
            // whichever parent the outer one currently holds.
            System.Xml.Xsl.Runtime.ElementContentIterator parentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator entryIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // Each cell gets its own navigator variable. It starts null and is set from
            // SyncToNavigator on first use. On later rows the variable is passed back into
            // SyncToNavigator and reassigned, so one variable serves every row.
            System.Xml.XPath.XPathNavigator modeNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator hostNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator portNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator httpsPortNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authExtraCheckNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authExtraNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator userNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator userSuffixNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator passwordNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator passwordSuffixNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator encryptNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator lockNav = default(System.Xml.XPath.XPathNavigator);
            // Every write in this method goes through this one output object.
            // WriteLinuxFtpProxyRows also takes runtime.Output, so both methods append to the same
            // element stream in call order.
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The TABLE is opened with WriteStartElementLocalName, while the rows and cells below
            // use the Unchecked calls. Each class attribute is written before
            // StartElementContentUnchecked, because attributes cannot follow element content.
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwtable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // These are nine header cells, in the same order as the cells of every row: Protocol,
            // Mode, Host, Port, HttpsPort, Authentication, User / Password, Encrypt and Lock. They
            // go straight into the TABLE. Adding or removing a column therefore means changing the
            // header here and the matching TD in both row loops.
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
            // Both loops walk element children: every matching child of the current node, then
            // every matching child of each of those. With no matches the table keeps only its
            // header cells. The name indices here and in WriteLinuxFtpProxyRows are the same apart from the entry
            // name, so both row kinds read from the same parent elements.
            parentIterator.Create(current, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
            // MoveNext returns false once the current node has no more matching children, which
            // ends the loop. The inner iterator is created again for each parent, so HTTP(S) rows
            // come out grouped by parent, one parent after another.
            while (parentIterator.MoveNext()) {
                entryIterator.Create(parentIterator.Current, runtime.GetAtomizedName(248), runtime.GetAtomizedName(1));
                while (entryIterator.MoveNext()) {
                    // Each entry yields one TR with nine TD cells, matching the nine headers. The
                    // first cell is a fixed protocol label, not an attribute value.
                    output.WriteStartElementUnchecked("TR");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("HTTP(S)");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // For the Mode cell, SyncToNavigator returns a navigator on the current entry
                    // and MoveToAttribute moves it to the attribute with name index 181. If the
                    // move succeeds, its Value is written; if not, an empty string is written and
                    // the cell still ends with a BR.
                    output.WriteStringUnchecked(((modeNav = SyncToNavigator(modeNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? modeNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // The Host cell follows the same pattern with name index 208. The FTP rows
                    // read the same index, so both protocols fill the Host column from the same
                    // attribute name.
                    output.WriteStringUnchecked(((hostNav = SyncToNavigator(hostNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? hostNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    // The Port and HttpsPort cells carry class cen. The attribute sits between the
                    // element start and StartElementContentUnchecked, as every attribute in this
                    // method does.
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((portNav = SyncToNavigator(portNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? portNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The HttpsPort value comes from name index 202. The FTP rows read the same
                    // index, so an entry of either kind without that attribute shows an empty cell
                    // here.
                    output.WriteStringUnchecked(((httpsPortNav = SyncToNavigator(httpsPortNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? httpsPortNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The Authentication cell writes attribute 210 and appends attribute 211 in
                    // parentheses only when 211 exists. For example, 210 = Basic and 211 = NTLM
                    // give "Basic (NTLM)", while an entry without 211 gives just "Basic".
                    output.WriteStringUnchecked(((authNav = SyncToNavigator(authNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? authNav.Value : ""));
                    // The existence check and the read use two separate navigators on the same
                    // attribute. The inner read still keeps the empty-string fallback, but it runs
                    // only after the check has found the attribute.
                    if ((authExtraCheckNav = SyncToNavigator(authExtraCheckNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                        output.WriteStringUnchecked(" (");
                        output.WriteStringUnchecked(((authExtraNav = SyncToNavigator(authExtraNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? authExtraNav.Value : ""));
                        output.WriteStringUnchecked(")");
                    }
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    // This cell has class smallest, while the FTP rows use small for the same
                    // column. The two row kinds therefore render this column at different sizes.
                    output.WriteStringUnchecked("smallest");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The user value (212) is followed directly by attribute 213 with no
                    // separator, then a BR, then the password (214) followed by 215. Unlike the
                    // other cells, this one has no trailing BR. For example, 212 = u and 213 = x
                    // with both password attributes absent give "ux", a line break, and nothing
                    // after it.
                    output.WriteStringUnchecked(((userNav = SyncToNavigator(userNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? userNav.Value : ""));
                    output.WriteStringUnchecked(((userSuffixNav = SyncToNavigator(userSuffixNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? userSuffixNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteStringUnchecked(((passwordNav = SyncToNavigator(passwordNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? passwordNav.Value : ""));
                    output.WriteStringUnchecked(((passwordSuffixNav = SyncToNavigator(passwordSuffixNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? passwordSuffixNav.Value : ""));
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The Encrypt cell shows attribute 216 in a cell of class small, with an empty
                    // string when the attribute is absent.
                    output.WriteStringUnchecked(((encryptNav = SyncToNavigator(encryptNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? encryptNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The Lock cell shows attribute 217 in a cell with both small and cen classes.
                    // After its BR and the TD close, only the TR close remains for this row.
                    output.WriteStringUnchecked(((lockNav = SyncToNavigator(lockNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? lockNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // This closes the row by name. Every TD and BR opened inside it has already
                    // been closed, so this end matches the TR opened at the top of the loop body.
                    output.WriteEndElementUnchecked("TR");
                }
            }

            // This has to stay between the HTTP(S) loop and the closing WriteEndElement below.
            // Moving it after the close would put the FTP rows outside the TABLE. ForwardToLinuxFtpProxyRows's parameter
            // order differs from this method's, so every list is passed by name position. They all
            // share one type, so a swapped argument still compiles.
            ForwardToLinuxFtpProxyRows(runtime, current, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink);
            // This closes the TABLE opened at the top. By this point each TR from both loops has
            // been closed, so this end pairs with the TABLE start and not with a row.
            output.WriteEndElement();
        }
        
        /// <summary>
        /// This only forwards to WriteLinuxFtpProxyRows, reordering the arguments from its own parameter order into
        /// WriteLinuxFtpProxyRows's. Because every list has the same type, a mismatch here would compile and silently
        /// pass the wrong list.
        /// </summary>
        private static void ForwardToLinuxFtpProxyRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink) {
            // ForwardToLinuxFtpProxyRows declares its lists in exactly the reverse of
            // WriteLinuxProxyTable's order, from LinuxLuLink back to MacLuLink. This call restores
            // the original order, from MacLuLink to LinuxLuLink, so each list reaches
            // WriteLinuxFtpProxyRows under the same name it had in WriteLinuxProxyTable. Any
            // reorder of one signature must be mirrored in both calls.
            WriteLinuxFtpProxyRows(runtime, current, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);
        }
        
        /// <summary>
        /// Appends one FTP row per matching entry to the TABLE that WriteLinuxProxyTable has already opened and will
        /// close. Calling this on its own leaves the rows without an enclosing table. If no entries
        /// match, it writes nothing.
        /// </summary>
        private static void WriteLinuxFtpProxyRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink) {
            // These locals are declared fresh, like those in WriteLinuxProxyTable. The two methods
            // therefore share no iterator or navigator state, only the output stream.
            System.Xml.Xsl.Runtime.ElementContentIterator parentIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator entryIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.XPath.XPathNavigator modeNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator hostNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator portNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator httpsPortNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authExtraCheckNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator authExtraNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator userNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator userSuffixNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator passwordNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator passwordSuffixNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator encryptNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator lockNav = default(System.Xml.XPath.XPathNavigator);
            // This is the same runtime.Output the caller uses, so the FTP rows follow the last
            // HTTP(S) row and come before the caller's closing WriteEndElement.
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // This uses the same parent lookup as the HTTP(S) rows in WriteLinuxProxyTable. Only the entry name
            // below differs, which is what separates FTP rows from HTTP(S) rows.
            parentIterator.Create(current, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
            // Parents are visited in the same order as in the HTTP(S) pass. However, every HTTP(S)
            // row for every parent is written first, so an HTTP(S) entry and an FTP entry under
            // the same parent do not end up next to each other in the table.
            while (parentIterator.MoveNext()) {
                // Name index 249 selects the FTP entries, against 248 for HTTP(S). Every lookup in
                // this method uses the same second index, 1.
                entryIterator.Create(parentIterator.Current, runtime.GetAtomizedName(249), runtime.GetAtomizedName(1));
                while (entryIterator.MoveNext()) {
                    // The FTP row opens with WriteStartElementLocalName rather than the Unchecked
                    // start used for HTTP(S) rows. It must still be matched by the WriteEndElement
                    // at the end of this loop body.
                    output.WriteStartElementLocalName("TR");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // This is the fixed label for the Protocol column. The remaining eight cells
                    // read the same attribute indices, in the same order and with the same
                    // empty-string fallback, as the HTTP(S) row.
                    output.WriteStringUnchecked("FTP");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Mode comes from attribute 181, is empty when the attribute is absent, and is
                    // followed by a BR like most cells in the row.
                    output.WriteStringUnchecked(((modeNav = SyncToNavigator(modeNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? modeNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((hostNav = SyncToNavigator(hostNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? hostNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((portNav = SyncToNavigator(portNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? portNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // An FTP entry shows its attribute 202 in the HttpsPort column, just as an
                    // HTTP(S) entry does. The cell is empty when the entry has no such attribute.
                    output.WriteStringUnchecked(((httpsPortNav = SyncToNavigator(httpsPortNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? httpsPortNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The same authentication rule applies as in the HTTP(S) rows: write 210, then
                    // " (" + 211 + ")" only when 211 exists. So an entry lacking 210 but with 211
                    // = x shows " (x)", with a leading space.
                    output.WriteStringUnchecked(((authNav = SyncToNavigator(authNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? authNav.Value : ""));
                    if ((authExtraCheckNav = SyncToNavigator(authExtraCheckNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                        output.WriteStringUnchecked(" (");
                        output.WriteStringUnchecked(((authExtraNav = SyncToNavigator(authExtraNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? authExtraNav.Value : ""));
                        output.WriteStringUnchecked(")");
                    }
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    // This cell has class small, where the HTTP(S) row uses smallest for the same
                    // column.
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The layout matches the HTTP(S) row: user and 213 run together, then a BR,
                    // then the password and 215 run together, with no trailing BR.
                    output.WriteStringUnchecked(((userNav = SyncToNavigator(userNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? userNav.Value : ""));
                    output.WriteStringUnchecked(((userSuffixNav = SyncToNavigator(userSuffixNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? userSuffixNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteStringUnchecked(((passwordNav = SyncToNavigator(passwordNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? passwordNav.Value : ""));
                    output.WriteStringUnchecked(((passwordSuffixNav = SyncToNavigator(passwordSuffixNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? passwordSuffixNav.Value : ""));
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // Encrypt (216) and then Lock (217) complete the nine cells, each with its own
                    // class and a closing BR.
                    output.WriteStringUnchecked(((encryptNav = SyncToNavigator(encryptNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? encryptNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((lockNav = SyncToNavigator(lockNav, entryIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? lockNav.Value : ""));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // This closes the TR, which is the innermost open element here because each TD
                    // and BR before it was closed by name. The loop then moves to the next FTP
                    // entry, or returns to the caller when none remain.
                    output.WriteEndElement();
                }
            }

        }
    }

#pragma warning restore 1591
