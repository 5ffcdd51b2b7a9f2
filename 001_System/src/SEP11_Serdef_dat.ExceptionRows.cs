#pragma warning disable 1591

    using System;
    using System.Xml;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.Collections;
    using System.Collections.Generic;
    
    
    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Visits the element children of context in document order and writes exactly one TR for
        /// each child that is not EndpointRestrictions. If context has no element children, nothing
        /// is written. The IList parameters play no part in the output written here; they are only
        /// passed, per row, to ForwardToExceptionCells.
        /// </summary>
        private static void WriteExceptionRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacExluLink) {
            System.Xml.Xsl.Runtime.NodeKindContentIterator iter = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            // Each attribute check below has its own navigator variable, which starts as null and
            // is synced to iter.Current just before MoveToAttribute. The re-sync is needed because
            // a successful MoveToAttribute leaves the navigator on the attribute rather than on
            // the element.
            System.Xml.XPath.XPathNavigator nav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v0 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v1 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v2 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v4 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v5 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v6 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v7 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v9 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v10 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.XPath.XPathNavigator v12 = default(System.Xml.XPath.XPathNavigator);
            // Every element, attribute and text node of the table goes through this writer. The
            // order of the calls below is therefore the order of the HTML, and attributes have to
            // be written before any content of their element.
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The iterator yields only element children of context, so text and comment children
            // produce no rows. MoveNext has to succeed before Current is read.
            iter.Create(context, System.Xml.XPath.XPathNodeType.Element);
            for (;iter.MoveNext();) {
                string v13 = iter.Current.Prefix;
                string v14 = iter.Current.LocalName;
                // The qualified name is built as prefix:local when the prefix is non-empty. For
                // example, prefix "p" on the local name EndpointRestrictions gives
                // "p:EndpointRestrictions", which does not match, so only unprefixed
                // EndpointRestrictions elements are skipped. The name tests below are built the
                // same way, so prefixed elements never match them either.
                if (!System.String.Equals(((v13.Length != 0) ? ((v13 + ":") + v14) : v14), "EndpointRestrictions")) {
                    // Opens the row as a TR with class bitsmall, followed by its first TD. The
                    // class attribute has to be written while the TR is still accepting
                    // attributes, before the TD is started.
                    output.WriteStartElementLocalName("TR");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("bitsmall");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartElementLocalName("TD");
                    nav = SyncToNavigator(nav, iter.Current);
                    // The type label is written only when the attribute at index 100 equals
                    // GEPT_RISK exactly, using a case-sensitive ordinal compare. Any other value,
                    // or a missing attribute, leaves this first TD empty.
                    if ((nav.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1)) && System.String.Equals(nav.Value, "GEPT_RISK"))) {
                        string v15 = iter.Current.Prefix;
                        string v16 = iter.Current.LocalName;
                        // An element has only one name, so at most one of the three name tests
                        // that follow can pass and at most one label is written. A GEPT_RISK
                        // element with any other name also gets an empty first cell.
                        if (System.String.Equals(((v15.Length != 0) ? ((v15 + ":") + v16) : v16), "GlobalExceptionFileExtension")) {
                            // This branch ends the TD's attribute section explicitly, because the
                            // unchecked text and element writes that follow do not do that
                            // themselves.
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("File Extension (AV)\n\t\t\t\t\t\t\t\t\t");
                            output.WriteStartElementUnchecked("I");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("small");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            v0 = SyncToNavigator(v0, iter.Current);
                            // The scope attribute at index 235 is compared with three exact
                            // values, each of which writes its own phrase. Since the values are
                            // distinct, at most one phrase appears. A missing or unrecognised
                            // value leaves an empty pair of parentheses after the label.
                            if ((v0.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v0.Value, "GESC_AP"))) {
                                output.WriteStringUnchecked("Auto-protect");
                            }
                            v1 = SyncToNavigator(v1, iter.Current);
                            if ((v1.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v1.Value, "GESC_MANUAL"))) {
                                output.WriteStringUnchecked("Scheduled");
                            }
                            v2 = SyncToNavigator(v2, iter.Current);
                            if ((v2.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v2.Value, "GESC_ALL"))) {
                                output.WriteStringUnchecked("Auto-protect & Scheduled");
                            }
                            output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
                            output.WriteEndElementUnchecked("I");
                        }
                        string v17 = iter.Current.Prefix;
                        string v18 = iter.Current.LocalName;
                        if (System.String.Equals(((v17.Length != 0) ? ((v17 + ":") + v18) : v18), "GlobalExceptionDirectory")) {
                            // Unlike the file-extension branch, this branch does not call
                            // StartElementContentUnchecked. It writes its label with the checked
                            // WriteString, which leaves it to the writer to end the TD's attribute
                            // section. The file-name branch below does the same.
                            output.WriteString("Folder (AV)\n\t\t\t\t\t\t\t\t\t");
                            output.WriteStartElementUnchecked("I");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("small");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            v4 = SyncToNavigator(v4, iter.Current);
                            if ((v4.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v4.Value, "GESC_AP"))) {
                                output.WriteStringUnchecked("Auto-protect");
                            }
                            v5 = SyncToNavigator(v5, iter.Current);
                            if ((v5.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v5.Value, "GESC_MANUAL"))) {
                                output.WriteStringUnchecked("Scheduled");
                            }
                            v6 = SyncToNavigator(v6, iter.Current);
                            if ((v6.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v6.Value, "GESC_ALL"))) {
                                output.WriteStringUnchecked("Auto-protect & Scheduled");
                            }
                            v7 = SyncToNavigator(v7, iter.Current);
                            // The attribute at index 236 is converted using XPath number rules and
                            // compared with 1. So "1" and "1.0" both add ", include subfolders".
                            // Text such as "true" converts to NaN and adds nothing, and a missing
                            // attribute also adds nothing.
                            if ((v7.MoveToAttribute(runtime.GetAtomizedName(236), runtime.GetAtomizedName(1)) && (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(v7.Value) == 1))) {
                                output.WriteStringUnchecked(", include subfolders");
                            }
                            output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
                            output.WriteEndElementUnchecked("I");
                        }
                        string v19 = iter.Current.Prefix;
                        string v20 = iter.Current.LocalName;
                        // File-name rows get the same scope phrase as file-extension rows but no
                        // subfolder suffix. Only the folder branch reads the attribute at index
                        // 236.
                        if (System.String.Equals(((v19.Length != 0) ? ((v19 + ":") + v20) : v20), "GlobalExceptionFileName")) {
                            output.WriteString("File (AV)\n\t\t\t\t\t\t\t\t\t");
                            output.WriteStartElementUnchecked("I");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("small");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            v9 = SyncToNavigator(v9, iter.Current);
                            if ((v9.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v9.Value, "GESC_AP"))) {
                                output.WriteStringUnchecked("Auto-protect");
                            }
                            v10 = SyncToNavigator(v10, iter.Current);
                            if ((v10.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v10.Value, "GESC_MANUAL"))) {
                                output.WriteStringUnchecked("Scheduled");
                            }
                            v12 = SyncToNavigator(v12, iter.Current);
                            if ((v12.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1)) && System.String.Equals(v12.Value, "GESC_ALL"))) {
                                output.WriteStringUnchecked("Auto-protect & Scheduled");
                            }
                            output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
                            output.WriteEndElementUnchecked("I");
                        }
                    }
                    // Closes the first TD with the checked WriteEndElement. This works whether the
                    // cell received a label or stayed empty without its content ever being
                    // started.
                    output.WriteEndElement();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Second cell: the element's own qualified name written as text, for example
                    // GlobalExceptionDirectory, followed by an empty BR.
                    string v22 = iter.Current.Prefix;
                    string v23 = iter.Current.LocalName;
                    output.WriteStringUnchecked(((v22.Length != 0) ? ((v22 + ":") + v23) : v23));
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // The third cell is opened with the checked call because its content starts
                    // with whatever WriteWithoutPrefix writes for the attribute at index 100.
                    output.WriteStartElementLocalName("TD");
                    // The sequence is created or reused once per row, and gets at most the single
                    // attribute at index 100. If that attribute is absent, WriteWithoutPrefix receives an empty
                    // sequence.
                    v11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(v11);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence v25 = v11;
                    v = SyncToNavigator(v, iter.Current);
                    if (v.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1))) {
                        v25.AddClone(v);
                        v25 = v11;
                    }
                    // WriteWithoutPrefix is given the GEPT_ prefix together with the attribute. The same pattern is
                    // used below with GEA_, GESC_ and GEO_, one prefix per attribute family.
                    WriteWithoutPrefix(runtime, v11, "GEPT_");
                    // The BR is followed by two closes: the first ends the BR and the second ends
                    // the third TD. The TR itself stays open for the cells that follow.
                    output.WriteStartElementLocalName("BR");
                    output.WriteEndElement();
                    output.WriteEndElement();
                    // The remaining cells are written by ForwardToExceptionCells, which passes everything on to WriteExceptionCells
                    // unchanged. Only the row element and iter.Current matter to them; the link
                    // lists are carried along and not read in the code shown.
                    ForwardToExceptionCells(runtime, iter.Current, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink);
                    // This closes the TR opened at the top of the loop. WriteExceptionCells writes five cells, and
                    // each one closes itself.
                    output.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// This forwards to WriteExceptionCells with the link lists in reverse order. The parameter names on both
        /// sides line up, so each list reaches the parameter of the same name.
        /// </summary>
        private static void ForwardToExceptionCells(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxExluLink) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            WriteExceptionCells(runtime, context, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink);
        }
        
        /// <summary>
        /// This writes the last five cells of one row for the context element, in this order: action names,
        /// name, extra setting, scan scope code, subfolder value, and then the item at index 102
        /// under the GEO_ prefix. Each cell ends with a BR before it closes.
        /// </summary>
        private static void WriteExceptionCells(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ExluLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxLuLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacExluLink) {
            // Every lookup in this method is made on context, the row element, with a fresh sync
            // before each MoveToAttribute. None of the IList parameters is read.
            System.Xml.XPath.XPathNavigator v = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v0 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v2 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v3 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v5 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v6 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v8 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.XPath.XPathNavigator v10 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator v12 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // First of six TDs: the action cell. It is opened with the checked start so that
            // WriteWithoutPrefix, or the " + " separator, can write into it directly.
            output.WriteStartElementLocalName("TD");
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v24 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            v24 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(v24);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v25 = v24;
            System.Xml.XPath.XPathNavigator v26 = default(System.Xml.XPath.XPathNavigator);
            v26 = SyncToNavigator(v26, context);
            // The first action comes from the attribute at index 19. It is passed to WriteWithoutPrefix alone, as a
            // one-item or empty sequence.
            if (v26.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                v25.AddClone(v26);
                v25 = v24;
            }
            WriteWithoutPrefix(runtime, v24, "GEA_");
            System.Xml.XPath.XPathNavigator v27 = default(System.Xml.XPath.XPathNavigator);
            v27 = SyncToNavigator(v27, context);
            // A second action from the attribute at index 22 is appended only when the attributes
            // at indexes 22 and 19 both exist and their values differ. If both hold the same
            // value, only one action is shown. If 22 is present but 19 is absent, nothing is
            // written for 22.
            if (v27.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                v = SyncToNavigator(v, context);
                if (v.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                    v0 = SyncToNavigator(v0, context);
                    if ((v0.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) && !System.String.Equals(v.Value, v0.Value))) {
                        // The separator uses the checked WriteString because this cell never calls
                        // StartElementContentUnchecked itself.
                        output.WriteString(" + ");
                        // v9 is a sequence separate from v24, so the second action reaches
                        // WriteWithoutPrefix on its own and not together with the first.
                        v9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(v9);
                        System.Xml.Xsl.Runtime.XmlQueryNodeSequence v29 = v9;
                        v10 = SyncToNavigator(v10, context);
                        if (v10.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
                            v29.AddClone(v10);
                            v29 = v9;
                        }
                        WriteWithoutPrefix(runtime, v9, "GEA_");
                    }
                }
            }
            // Writes an empty BR and then closes both the BR and the first TD.
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElement();
            output.WriteStartElementLocalName("TD");
            output.StartElementContentUnchecked();
            v2 = SyncToNavigator(v2, context);
            // Second cell: the attribute at index 14 written verbatim, or nothing when it is
            // absent. MoveToAttribute is tested first, so Value is read only after the navigator
            // has reached the attribute.
            output.WriteStringUnchecked((!v2.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? "" : v2.Value);
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElement();
            // Third cell: shows the attribute at index 101 only when it adds something beyond the
            // attribute at index 14.
            output.WriteStartElementLocalName("TD");
            v5 = SyncToNavigator(v5, context);
            if (v5.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) {
                v3 = SyncToNavigator(v3, context);
                if (v3.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) {
                    v6 = SyncToNavigator(v6, context);
                    // Some worked cases. If 101 is present but 14 is absent, nothing is written.
                    // If 14 is "a" and 101 is "a", nothing is written. If 14 is "a" and 101 is
                    // "b", the cell shows "b".
                    if (v6.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) && !System.String.Equals(v3.Value, v6.Value)) {
                        // Content is started explicitly only in this branch. When the condition
                        // fails, the checked BR start below ends the TD's attribute section
                        // instead.
                        output.StartElementContentUnchecked();
                        v8 = SyncToNavigator(v8, context);
                        output.WriteStringUnchecked((!v8.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1))) ? "" : v8.Value);
                    }
                }
            }
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElement();
            // Fourth cell, with class smaller: the raw scope code from the attribute at index 235.
            // The class attribute has to come before WriteWithoutPrefix writes any content.
            output.WriteStartElementLocalName("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("smaller");
            output.WriteEndAttributeUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v33 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            v33 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(v33);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v34 = v33;
            System.Xml.XPath.XPathNavigator v35 = default(System.Xml.XPath.XPathNavigator);
            v35 = SyncToNavigator(v35, context);
            // This passes the raw scope attribute, index 235, to WriteWithoutPrefix under the GESC_ prefix. The
            // first cell, by contrast, maps the same value to fixed English words.
            if (v35.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))) {
                v34.AddClone(v35);
                v34 = v33;
            }
            WriteWithoutPrefix(runtime, v33, "GESC_");
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElement();
            // Fifth cell, with class smaller: the attribute at index 236 written exactly as it
            // appears, or nothing when it is absent. Unlike the numeric test in the row's first
            // cell, any text here is shown as is, so "0" and "1" both appear.
            output.WriteStartElementLocalName("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("smaller");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            v12 = SyncToNavigator(v12, context);
            output.WriteStringUnchecked((!v12.MoveToAttribute(runtime.GetAtomizedName(236), runtime.GetAtomizedName(1))) ? "" : v12.Value);
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElement();
            // This is the sixth and last cell. After this method returns, WriteExceptionRows
            // closes the TR, so each row ends up with nine TDs in all.
            output.WriteStartElementLocalName("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("smaller");
            output.WriteEndAttributeUnchecked();
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v38 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            v38 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(v38);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence v39 = v38;
            System.Xml.XPath.XPathNavigator v40 = default(System.Xml.XPath.XPathNavigator);
            v40 = SyncToNavigator(v40, context);
            // The last cell passes index 102 through WriteWithoutPrefix with the GEO_ prefix. An absent attribute
            // gives WriteWithoutPrefix an empty sequence.
            if (v40.MoveToAttribute(runtime.GetAtomizedName(102), runtime.GetAtomizedName(1))) {
                v39.AddClone(v40);
                v39 = v38;
            }
            WriteWithoutPrefix(runtime, v38, "GEO_");
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElement();
        }
    }

#pragma warning restore 1591
