    /*
     * Renders parts of an XML settings document as HTML through the single XmlQueryOutput that
     * runtime.Output returns, which all three methods write into in document order. Elements and
     * attributes are found with iterators created over input from names that
     * runtime.GetAtomizedName supplies for numeric indexes. Several sections scan the same
     * elements more than once, once to decide whether to write and again to fetch the value. Each
     * method must close every element it opens, in reverse order, before it returns, apart from
     * what the last call in WriteLocationSummary leaves open. WriteDuration, SyncToNavigator,
     * WriteLocationSummaryRows and WriteWarnings are called here, and the HTML they add lands at
     * those points.
     */
    using System;
    using System.Xml;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.Xml.Schema;
    
    
    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Writes one TD holding a UL, built in two passes over the same child elements of input.
        /// The first pass lists the attributes of every matched element. The second lists each
        /// element child of those elements with a nested list of its attributes. So with two
        /// matched elements, all of their own attribute items come before any child item. Three
        /// attribute names get a duration suffix.
        /// </summary>
        private static void WriteP2PAuthenticationCell(XmlQueryRuntime runtime, XPathNavigator input) {
            // The iterators start as default values and are set up by Create before their first
            // MoveNext. Each Create call restarts the walk, so one local can be reused in every
            // outer iteration.
            ElementContentIterator p2pIter = default(ElementContentIterator);
            AttributeIterator p2pAttributeIter = default(AttributeIterator);
            ElementContentIterator p2pParentIter = default(ElementContentIterator);
            NodeKindContentIterator p2pChildIter = default(NodeKindContentIterator);
            AttributeIterator p2pChildAttributeIter = default(AttributeIterator);
            // There is one sequence per time name. CreateOrReuse creates a sequence when it is
            // still null and otherwise clears it and refills it. Later matches therefore reuse the
            // same object.
            XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
            XmlQueryNodeSequence seq0 = default(XmlQueryNodeSequence);
            XmlQueryNodeSequence seq1 = default(XmlQueryNodeSequence);
            XmlQueryOutput output = runtime.Output;
            // The TD is opened and given content before the UL starts. The UL stays open until the
            // lists and the BR are written, and the TD closes last.
            output.WriteStartElementLocalName("TD");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("UL");
            // Create with input and the two atomized names walks the element children of input
            // that match that local name and namespace. The second pass repeats the same pair, so
            // both passes see the same elements.
            p2pIter.Create(input, runtime.GetAtomizedName(397), runtime.GetAtomizedName(1));
            while (p2pIter.MoveNext()) {
                // The attribute iterator walks every attribute of the current matched element. An
                // element without attributes adds no item.
                p2pAttributeIter.Create(p2pIter.Current);
                while (p2pAttributeIter.MoveNext()) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    // Builds the qualified name and appends ": ". An attribute with prefix "x" and
                    // local name "Mode" gives "x:Mode: ", and one with no prefix gives "Mode: ".
                    // The name is written in italics, and the value follows as plain text.
                    output.WriteStringUnchecked(((p2pAttributeIter.Current.Prefix.Length != 0 ? string.Concat(p2pAttributeIter.Current.Prefix, ":", p2pAttributeIter.Current.LocalName) : p2pAttributeIter.Current.LocalName) + ": "));
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(p2pAttributeIter.Current.Value);
                    output.WriteEndElement();
                }
            }
            // The second pass re-creates the element iterator instead of reusing the first one,
            // which has already been run to its end.
            p2pParentIter.Create(input, runtime.GetAtomizedName(397), runtime.GetAtomizedName(1));
            while (p2pParentIter.MoveNext()) {
                // Only element children are visited. Text, comments and processing instructions
                // under the matched element are skipped.
                p2pChildIter.Create(p2pParentIter.Current, System.Xml.XPath.XPathNodeType.Element);
                while (p2pChildIter.MoveNext()) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    // A child element gets only its italic name with ": ". Its content comes from
                    // the nested list of its attributes that follows, not from its text.
                    output.WriteStringUnchecked(((p2pChildIter.Current.Prefix.Length != 0 ? string.Concat(p2pChildIter.Current.Prefix, ":", p2pChildIter.Current.LocalName) : p2pChildIter.Current.LocalName) + ": "));
                    output.WriteEndElementUnchecked("I");
                    // This nested UL sits inside the child's LI. The two WriteEndElement calls
                    // after the attribute loop close it first and then the LI.
                    output.WriteStartElementLocalName("UL");
                    // Lists every attribute of the current child element. A child without
                    // attributes still gets its italic name and an empty nested UL.
                    p2pChildAttributeIter.Create(p2pChildIter.Current);
                    while (p2pChildAttributeIter.MoveNext()) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(((p2pChildAttributeIter.Current.Prefix.Length != 0 ? string.Concat(p2pChildAttributeIter.Current.Prefix, ":", p2pChildAttributeIter.Current.LocalName) : p2pChildAttributeIter.Current.LocalName) + ": "));
                        output.WriteEndElementUnchecked("I");
                        // The raw value is written first for every attribute. The time blocks
                        // below only append after it, so a matched name shows both the value and
                        // the suffix.
                        output.WriteStringUnchecked(p2pChildAttributeIter.Current.Value);
                        // The three time names get a " seconds" suffix and a bracketed extra from
                        // WriteDuration. Any other attribute is written as its raw value alone. The names are
                        // compared exactly and with their prefix, so a prefixed name gets no
                        // suffix.
                        if (string.Equals((p2pChildAttributeIter.Current.Prefix.Length != 0 ? string.Concat(p2pChildAttributeIter.Current.Prefix, ":", p2pChildAttributeIter.Current.LocalName) : p2pChildAttributeIter.Current.LocalName), "AllowTime")) {
                            // For AllowTime="30" the item reads "AllowTime: 30 seconds (" followed
                            // by what WriteDuration writes and then ")". The whole parenthesised
                            // part is in italics.
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            // The sequence is refilled with just the current attribute node.
                            // WriteDuration is handed that one-node sequence with an empty third
                            // argument.
                            seq = XmlQueryNodeSequence.CreateOrReuse(seq, p2pChildAttributeIter.Current);
                            WriteDuration(runtime, seq, "");
                            output.WriteStringUnchecked(")");
                            // Closes the italic element opened for the bracketed part. The
                            // attribute's LI is closed after all three checks.
                            output.WriteEndElement();
                        }
                        // The three checks are separate ifs, but one qualified name can equal only
                        // one of the literals. So at most one suffix block runs for each
                        // attribute.
                        if (string.Equals((p2pChildAttributeIter.Current.Prefix.Length != 0 ? string.Concat(p2pChildAttributeIter.Current.Prefix, ":", p2pChildAttributeIter.Current.LocalName) : p2pChildAttributeIter.Current.LocalName), "PacketInterval")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            seq0 = XmlQueryNodeSequence.CreateOrReuse(seq0, p2pChildAttributeIter.Current);
                            WriteDuration(runtime, seq0, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        // RejectTime uses its own sequence, seq1, so the three names never share a
                        // reused sequence.
                        if (string.Equals((p2pChildAttributeIter.Current.Prefix.Length != 0 ? string.Concat(p2pChildAttributeIter.Current.Prefix, ":", p2pChildAttributeIter.Current.LocalName) : p2pChildAttributeIter.Current.LocalName), "RejectTime")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1, p2pChildAttributeIter.Current);
                            WriteDuration(runtime, seq1, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        // Closes the LI of this child attribute, which stays inside the nested UL.
                        output.WriteEndElement();
                    }
                    output.WriteEndElement();
                    output.WriteEndElement();
                }
            }
            // An empty BR is written after both passes, inside the outer UL. Then the UL and the
            // TD are closed in that order.
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElementUnchecked("UL");
            output.WriteEndElement();
        }
        
        /// <summary>
        /// Writes one LI titled "Firewall enable/disable" with an inner UL. NTP attributes are
        /// listed every time. The remaining items are written only when some MasterSwitch child is
        /// on. Every section re-creates an iterator over the same selected child elements of input
        /// and searches them again, instead of keeping earlier results.
        /// </summary>
        private static void WriteFirewallEnableDisable(XmlQueryRuntime runtime, XPathNavigator input) {
            ElementContentIterator ntpSettingsIter = default(ElementContentIterator);
            AttributeIterator ntpAttributeIter = default(AttributeIterator);
            ElementContentIterator masterSwitchSettingsIter = default(ElementContentIterator);
            NodeKindContentIterator masterSwitchChildIter = default(NodeKindContentIterator);
            XPathNavigator sync = default(XPathNavigator);
            ElementContentIterator allowAllSettingsIter = default(ElementContentIterator);
            ElementContentIterator allowAllIter = default(ElementContentIterator);
            XPathNavigator sync0 = default(XPathNavigator);
            ElementContentIterator allowOutgoingSettingsIter = default(ElementContentIterator);
            ElementContentIterator allowOutgoingIter = default(ElementContentIterator);
            XPathNavigator sync1 = default(XPathNavigator);
            ElementContentIterator timerSettingsIter = default(ElementContentIterator);
            NodeKindContentIterator timerChildIter = default(NodeKindContentIterator);
            XPathNavigator sync2 = default(XPathNavigator);
            XPathNavigator sync3 = default(XPathNavigator);
            XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
            ElementContentIterator timerSecondsSettingsIter = default(ElementContentIterator);
            NodeKindContentIterator timerSecondsChildIter = default(NodeKindContentIterator);
            XPathNavigator sync4 = default(XPathNavigator);
            XPathNavigator sync5 = default(XPathNavigator);
            ElementContentIterator switchSettingsIter = default(ElementContentIterator);
            NodeKindContentIterator switchChildIter = default(NodeKindContentIterator);
            XPathNavigator sync6 = default(XPathNavigator);
            AttributeIterator switchAttributeIter = default(AttributeIterator);
            // Every section below writes through this one output writer. The LI and UL opened
            // first stay open until the last two WriteEndElement calls.
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Firewall enable/disable");
            output.WriteEndElementUnchecked("I");
            output.WriteStartElementLocalName("UL");
            // Selects the child elements of input with atomized name 16. Every later scan in this
            // method uses the same name pair, so all sections read the same elements.
            ntpSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            while (ntpSettingsIter.MoveNext()) {
                ntpAttributeIter.Create(ntpSettingsIter.Current);
                while (ntpAttributeIter.MoveNext()) {
                    // XsltFunctions.StartsWith is a prefix test on the qualified name. "NTPServer"
                    // matches, but "x:NTPServer" does not, because the namespace prefix comes
                    // first. Matching attributes are written as italic "name: " and then the
                    // value.
                    if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((ntpAttributeIter.Current.Prefix.Length != 0 ? string.Concat(ntpAttributeIter.Current.Prefix, ":", ntpAttributeIter.Current.LocalName) : ntpAttributeIter.Current.LocalName), "NTP")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(((ntpAttributeIter.Current.Prefix.Length != 0 ? string.Concat(ntpAttributeIter.Current.Prefix, ":", ntpAttributeIter.Current.LocalName) : ntpAttributeIter.Current.LocalName) + ": "));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(ntpAttributeIter.Current.Value);
                        output.WriteEndElement();
                    }
                }
            }
            // Searches element children of the selected elements for one whose qualified name
            // starts with "MasterSwitch" and whose attribute 10 equals exactly "1". The break
            // leaves the inner loop, and the while condition stops the outer loop. For example,
            // values "0" and then "1" on two children set the flag at the second, while "true" or
            // " 1" never set it.
            masterSwitchSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            bool masterSwitchOn = false;
            while (!masterSwitchOn && masterSwitchSettingsIter.MoveNext()) {
                masterSwitchChildIter.Create(masterSwitchSettingsIter.Current, System.Xml.XPath.XPathNodeType.Element);
                while (masterSwitchChildIter.MoveNext()) {
                    if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((masterSwitchChildIter.Current.Prefix.Length != 0 ? string.Concat(masterSwitchChildIter.Current.Prefix, ":", masterSwitchChildIter.Current.LocalName) : masterSwitchChildIter.Current.LocalName), "MasterSwitch")) {
                        // MoveToAttribute runs on the navigator returned by SyncToNavigator for
                        // the current child. The attribute test therefore works on sync rather
                        // than on the child iterator's own Current.
                        sync = SyncToNavigator(sync, masterSwitchChildIter.Current);
                        if (sync.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync.Value, "1")) {
                            masterSwitchOn = true;
                            break;
                        }
                    }
                }
            }
            // When no MasterSwitch child is on, only the NTP items end up in the inner UL before
            // it and the outer LI are closed.
            if (masterSwitchOn) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("When disabled: ");
                output.WriteEndElementUnchecked("I");
                // Unlike the MasterSwitch test, this scan matches children by the exact atomized
                // name 406 and not by a prefix. It checks attribute 10 for "1" and stops at the
                // first hit.
                allowAllSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                bool allowAll = false;
                while (!allowAll && allowAllSettingsIter.MoveNext()) {
                    allowAllIter.Create(allowAllSettingsIter.Current, runtime.GetAtomizedName(406), runtime.GetAtomizedName(1));
                    while (allowAllIter.MoveNext()) {
                        sync0 = SyncToNavigator(sync0, allowAllIter.Current);
                        if (sync0.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync0.Value, "1")) {
                            allowAll = true;
                            break;
                        }
                    }
                }
                // The two flags are tested separately, so either phrase, both phrases or neither
                // can follow the "When disabled: " label.
                if (allowAll) {
                    output.WriteStringUnchecked("Allow all traffic");
                }
                // This scan matches children by the exact atomized name 407 and stops at the first
                // one whose attribute 10 is "1".
                allowOutgoingSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                bool allowOutgoing = false;
                while (!allowOutgoing && allowOutgoingSettingsIter.MoveNext()) {
                    allowOutgoingIter.Create(allowOutgoingSettingsIter.Current, runtime.GetAtomizedName(407), runtime.GetAtomizedName(1));
                    while (allowOutgoingIter.MoveNext()) {
                        sync1 = SyncToNavigator(sync1, allowOutgoingIter.Current);
                        if (sync1.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync1.Value, "1")) {
                            allowOutgoing = true;
                            break;
                        }
                    }
                }
                if (allowOutgoing) {
                    output.WriteStringUnchecked("Allow outgoing only");
                }
                // Closes the "When disabled" item. The next LI, "Re-enable after", is a sibling
                // inside the same inner UL.
                output.WriteEndElement();
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Re-enable after: ");
                output.WriteEndElementUnchecked("I");
                // text stays "" when no qualifying MasterSwitch child carries attribute 408. In
                // that case the item reads "Re-enable after:  seconds" with nothing between the
                // label and the unit.
                string text = "";
                bool timerFound = false;
                timerSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                // The first qualifying child that has attribute 408 wins. The break and the
                // timerFound check end both loops, so the value from any later matching child is
                // ignored.
                while (!timerFound && timerSettingsIter.MoveNext()) {
                    timerChildIter.Create(timerSettingsIter.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (timerChildIter.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((timerChildIter.Current.Prefix.Length != 0 ? string.Concat(timerChildIter.Current.Prefix, ":", timerChildIter.Current.LocalName) : timerChildIter.Current.LocalName), "MasterSwitch")) {
                            sync2 = SyncToNavigator(sync2, timerChildIter.Current);
                            if (sync2.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync2.Value, "1")) {
                                    sync3 = SyncToNavigator(sync3, timerChildIter.Current);
                                    if (sync3.MoveToAttribute(runtime.GetAtomizedName(408), runtime.GetAtomizedName(1))) {
                                        text = sync3.Value;
                                        timerFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                output.WriteStringUnchecked(text);
                // The literal's newline and tabs are written as part of the text node that follows
                // the number.
                output.WriteStringUnchecked(" seconds\n\t\t\t\t\t\t\t");
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("(");
                // The sequence starts empty and is filled by the scan below. That scan does not
                // stop at the first match: it adds attribute 408 from every qualifying
                // MasterSwitch child. With two such children, the sequence holds two nodes while
                // text above shows only the first value.
                seq = XmlQueryNodeSequence.CreateOrReuse(seq);
                XmlQueryNodeSequence results = seq;
                timerSecondsSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (timerSecondsSettingsIter.MoveNext()) {
                    timerSecondsChildIter.Create(timerSecondsSettingsIter.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (timerSecondsChildIter.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((timerSecondsChildIter.Current.Prefix.Length != 0 ? string.Concat(timerSecondsChildIter.Current.Prefix, ":", timerSecondsChildIter.Current.LocalName) : timerSecondsChildIter.Current.LocalName), "MasterSwitch")) {
                            sync4 = SyncToNavigator(sync4, timerSecondsChildIter.Current);
                            if (sync4.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync4.Value, "1")) {
                                    sync5 = SyncToNavigator(sync5, timerSecondsChildIter.Current);
                                    if (sync5.MoveToAttribute(runtime.GetAtomizedName(408), runtime.GetAtomizedName(1))) {
                                        // AddClone stores a clone of sync5. Moving sync5 to the
                                        // next child later does not change nodes already in the
                                        // sequence.
                                        results.AddClone(sync5);
                                        results = seq;
                                    }
                                }
                            }
                        }
                    }
                }
                // WriteDuration is called even when the sequence is empty. Here the third argument
                // is "off", while the P2P cell passes an empty string.
                WriteDuration(runtime, seq, "off");
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
                // Closes the "Re-enable after" item, which holds the italic bracket closed just
                // above.
                output.WriteEndElementUnchecked("LI");
                // Lists the other attributes of every qualifying MasterSwitch child across all
                // selected elements, skipping only the exact qualified names "Enable" and
                // "ActiveTimer". A child with Enable, ActiveTimer and Mode="2" adds one item,
                // "Mode: 2". These items are direct entries of the inner UL, after "Re-enable
                // after".
                switchSettingsIter.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (switchSettingsIter.MoveNext()) {
                    switchChildIter.Create(switchSettingsIter.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (switchChildIter.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((switchChildIter.Current.Prefix.Length != 0 ? string.Concat(switchChildIter.Current.Prefix, ":", switchChildIter.Current.LocalName) : switchChildIter.Current.LocalName), "MasterSwitch")) {
                            sync6 = SyncToNavigator(sync6, switchChildIter.Current);
                            if (sync6.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync6.Value, "1")) {
                                    switchAttributeIter.Create(switchChildIter.Current);
                                    while (switchAttributeIter.MoveNext()) {
                                        // The exclusions compare the full qualified name, so a
                                        // prefixed "x:Enable" is not skipped and is listed like
                                        // any other attribute.
                                        if ((string.Equals((switchAttributeIter.Current.Prefix.Length != 0 ? string.Concat(switchAttributeIter.Current.Prefix, ":", switchAttributeIter.Current.LocalName) : switchAttributeIter.Current.LocalName), "Enable")) == false) {
                                            if ((string.Equals((switchAttributeIter.Current.Prefix.Length != 0 ? string.Concat(switchAttributeIter.Current.Prefix, ":", switchAttributeIter.Current.LocalName) : switchAttributeIter.Current.LocalName), "ActiveTimer")) == false) {
                                                output.WriteStartElementUnchecked("LI");
                                                output.StartElementContentUnchecked();
                                                output.WriteStartElementUnchecked("I");
                                                output.StartElementContentUnchecked();
                                                output.WriteStringUnchecked(((switchAttributeIter.Current.Prefix.Length != 0 ? string.Concat(switchAttributeIter.Current.Prefix, ":", switchAttributeIter.Current.LocalName) : switchAttributeIter.Current.LocalName) + ": "));
                                                output.WriteEndElementUnchecked("I");
                                                output.WriteStringUnchecked(switchAttributeIter.Current.Value);
                                                output.WriteEndElementUnchecked("LI");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Closes the inner UL opened after the title, and then the outer LI. Both are reached
            // whether or not a MasterSwitch child was on.
            output.WriteEndElement();
            output.WriteEndElement();
        }
        
        /// <summary>
        /// Writes the auto-location settings list, then the heading and header row of the location
        /// summary table, fills its rows through WriteLocationSummaryRows, and ends with the warnings heading and WriteWarnings. The
        /// header cells must stay in step with the cells WriteLocationSummaryRows writes per row.
        /// </summary>
        private static void WriteLocationSummary(XmlQueryRuntime runtime, XPathNavigator input) {
            ElementContentIterator autoLocationIter = default(ElementContentIterator);
            ElementContentIterator autoLocationFrequencyIter = default(ElementContentIterator);
            XPathNavigator sync = default(XPathNavigator);
            ElementContentIterator autoLocationFrequencyValueIter = default(ElementContentIterator);
            XPathNavigator sync0 = default(XPathNavigator);
            ElementContentIterator rememberLastLocationIter = default(ElementContentIterator);
            ElementContentIterator rememberLastLocationCheckIter = default(ElementContentIterator);
            XPathNavigator sync1 = default(XPathNavigator);
            XPathNavigator sync2 = default(XPathNavigator);
            ElementContentIterator notificationIter = default(ElementContentIterator);
            ElementContentIterator notificationMessageIter = default(ElementContentIterator);
            XmlQueryOutput output = runtime.Output;
            // Opens the settings list, which has four fixed items and an optional frequency item.
            // Each label is in bold, and the list is closed before the summary heading.
            output.WriteStartElementLocalName("UL");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("AutoLocation Switching enabled: ");
            output.WriteEndElementUnchecked("B");
            // Shows the string value of the first element with atomized name 409, which is the
            // text of all its descendants, or "" when there is no such element.
            autoLocationIter.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
            string text;
            if (autoLocationIter.MoveNext()) {
                text = autoLocationIter.Current.Value;
            }
            else {
                text = "";
            }
            output.WriteStringUnchecked(text);
            output.WriteEndElementUnchecked("LI");
            // Checks whether any 409 element carries attribute 410. If none does, the frequency
            // item is left out entirely rather than shown empty.
            autoLocationFrequencyIter.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
            bool hasFrequency = false;
            while (autoLocationFrequencyIter.MoveNext()) {
                sync = SyncToNavigator(sync, autoLocationFrequencyIter.Current);
                if (sync.MoveToAttribute(runtime.GetAtomizedName(410), runtime.GetAtomizedName(1))) {
                    hasFrequency = true;
                    break;
                }
            }
            if (hasFrequency) {
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("B");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("AutoLocation Switching Frequency: ");
                output.WriteEndElementUnchecked("B");
                string text1 = "";
                // Fetches the value from the first 409 element that has attribute 410, which is
                // not necessarily the element used for the item above. If the first 409 element
                // lacks the attribute and the second has 410="300", the item reads "300 seconds".
                autoLocationFrequencyValueIter.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
                while (autoLocationFrequencyValueIter.MoveNext()) {
                    sync0 = SyncToNavigator(sync0, autoLocationFrequencyValueIter.Current);
                    if (sync0.MoveToAttribute(runtime.GetAtomizedName(410), runtime.GetAtomizedName(1))) {
                        text1 = sync0.Value;
                        break;
                    }
                }
                output.WriteStringUnchecked(text1);
                output.WriteStringUnchecked(" seconds");
                output.WriteEndElementUnchecked("LI");
            }
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Remember Last Location: ");
            output.WriteEndElementUnchecked("B");
            // Writes the string value of the first element with atomized name 411, or "" when
            // there is none.
            rememberLastLocationIter.Create(input, runtime.GetAtomizedName(411), runtime.GetAtomizedName(1));
            string text3;
            if (rememberLastLocationIter.MoveNext()) {
                text3 = rememberLastLocationIter.Current.Value;
            }
            else {
                text3 = "";
            }
            output.WriteStringUnchecked(text3);
            rememberLastLocationCheckIter.Create(input, runtime.GetAtomizedName(411), runtime.GetAtomizedName(1));
            // A fresh iterator tests whether any 411 element exists. When none does, "1" is
            // written after the empty text, so a missing element reads "1" while a present but
            // empty one reads "".
            if (rememberLastLocationCheckIter.MoveNext() == false) {
                output.WriteStringUnchecked("1");
            }
            output.WriteEndElementUnchecked("LI");
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Change Notification: ");
            output.WriteEndElementUnchecked("B");
            string text5 = "";
            // Takes attribute 10 of the first 412 element that has it, or "" when none does.
            notificationIter.Create(input, runtime.GetAtomizedName(412), runtime.GetAtomizedName(1));
            while (notificationIter.MoveNext()) {
                sync1 = SyncToNavigator(sync1, notificationIter.Current);
                if (sync1.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                    text5 = sync1.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(text5);
            output.WriteEndElementUnchecked("LI");
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Change Notification Message: ");
            output.WriteEndElementUnchecked("B");
            string text7 = "";
            // This scan is independent of the one above, so the notification flag and the message
            // can come from different 412 elements when the first one lacks one of the attributes.
            notificationMessageIter.Create(input, runtime.GetAtomizedName(412), runtime.GetAtomizedName(1));
            while (notificationMessageIter.MoveNext()) {
                sync2 = SyncToNavigator(sync2, notificationMessageIter.Current);
                if (sync2.MoveToAttribute(runtime.GetAtomizedName(413), runtime.GetAtomizedName(1))) {
                    text7 = sync2.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(text7);
            output.WriteEndElementUnchecked("LI");
            // Closes the settings UL before the summary heading. From here on, the output sits
            // beside the list rather than inside it.
            output.WriteEndElement();
            output.WriteStartElementLocalName("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Summary:");
            output.WriteEndElement();
            // The id attribute is written before StartElementContentUnchecked, because attributes
            // must come before any content of the element.
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("summary");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // Writes fifteen TH cells in a fixed order, from "Location Name" to "Auto-Location
            // Summary". Adding, removing or moving a header cell shifts which column each row cell
            // falls under.
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Name");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Firewall Rules");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("App Control Rules");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Device Rules");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Anti-Virus");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Scans");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Heuristics");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("IPS");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Host Integrity");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Control Mode");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Communication");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Updates");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Tamper Prot");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Exceptions");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Auto-Location Summary");
            output.WriteEndElementUnchecked("TH");
            // WriteLocationSummaryRows writes the body rows straight after the header cells, inside the still-open
            // table. The table is closed only after WriteLocationSummaryRows returns.
            WriteLocationSummaryRows(runtime, input);
            // Closes the TABLE, which is still open after the rows have been written into it.
            output.WriteEndElement();
            // The warnings heading follows the closed table, and the warnings content is written
            // straight after it.
            output.WriteStartElementLocalName("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Warnings:");
            output.WriteEndElement();
            // WriteWarnings writes straight after the warnings heading. It is the last output of this method,
            // so anything it leaves open is closed by the caller.
            WriteWarnings(runtime, input);
        }
    }
