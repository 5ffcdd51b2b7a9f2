    using System;
    using System.Xml;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.Xml.Schema;
    
    
    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Writes one table cell holding a list of the matched elements' settings. First come the
        /// attributes of each match. Then each element child gets its own label and a nested list
        /// of its attributes. When there are no matches, the cell still holds an empty list and a
        /// line break.
        /// </summary>
        private static void WriteP2PAuthenticationCell(XmlQueryRuntime runtime, XPathNavigator input) {
            ElementContentIterator _iter_db211b75bfe542508b4e235792db488b = default(ElementContentIterator);
            AttributeIterator _iter_7c65f245b9ed4bfdbbb282ae95e750bb = default(AttributeIterator);
            ElementContentIterator _iter_00dc5cd078a249f9ae44ddb60bafddff = default(ElementContentIterator);
            NodeKindContentIterator _iter_01c1682f5907470ba36dbf1025bec338 = default(NodeKindContentIterator);
            AttributeIterator _iter_4f170bcee0c946c2af4e92a80361ef71 = default(AttributeIterator);
            XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
            XmlQueryNodeSequence seq0 = default(XmlQueryNodeSequence);
            XmlQueryNodeSequence seq1 = default(XmlQueryNodeSequence);
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("TD");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("UL");
            // The same element set is walked twice on purpose: once for its own attributes, once
            // for its element children. This puts all direct attributes before any nested group.
            _iter_db211b75bfe542508b4e235792db488b.Create(input, runtime.GetAtomizedName(397), runtime.GetAtomizedName(1));
            while (_iter_db211b75bfe542508b4e235792db488b.MoveNext()) {
                _iter_7c65f245b9ed4bfdbbb282ae95e750bb.Create(_iter_db211b75bfe542508b4e235792db488b.Current);
                while (_iter_7c65f245b9ed4bfdbbb282ae95e750bb.MoveNext()) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((_iter_7c65f245b9ed4bfdbbb282ae95e750bb.Current.Prefix.Length != 0 ? string.Concat(_iter_7c65f245b9ed4bfdbbb282ae95e750bb.Current.Prefix, ":", _iter_7c65f245b9ed4bfdbbb282ae95e750bb.Current.LocalName) : _iter_7c65f245b9ed4bfdbbb282ae95e750bb.Current.LocalName) + ": "));
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(_iter_7c65f245b9ed4bfdbbb282ae95e750bb.Current.Value);
                    output.WriteEndElement();
                }
            }
            _iter_00dc5cd078a249f9ae44ddb60bafddff.Create(input, runtime.GetAtomizedName(397), runtime.GetAtomizedName(1));
            while (_iter_00dc5cd078a249f9ae44ddb60bafddff.MoveNext()) {
                _iter_01c1682f5907470ba36dbf1025bec338.Create(_iter_00dc5cd078a249f9ae44ddb60bafddff.Current, System.Xml.XPath.XPathNodeType.Element);
                while (_iter_01c1682f5907470ba36dbf1025bec338.MoveNext()) {
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(((_iter_01c1682f5907470ba36dbf1025bec338.Current.Prefix.Length != 0 ? string.Concat(_iter_01c1682f5907470ba36dbf1025bec338.Current.Prefix, ":", _iter_01c1682f5907470ba36dbf1025bec338.Current.LocalName) : _iter_01c1682f5907470ba36dbf1025bec338.Current.LocalName) + ": "));
                    output.WriteEndElementUnchecked("I");
                    output.WriteStartElementLocalName("UL");
                    _iter_4f170bcee0c946c2af4e92a80361ef71.Create(_iter_01c1682f5907470ba36dbf1025bec338.Current);
                    while (_iter_4f170bcee0c946c2af4e92a80361ef71.MoveNext()) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(((_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix.Length != 0 ? string.Concat(_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix, ":", _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName) : _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName) + ": "));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Value);
                        // The three time names get a " seconds" suffix and a bracketed extra from
                        // WriteDuration. Any other attribute is written as its raw value alone. The names are
                        // compared exactly and with their prefix, so a prefixed name gets no
                        // suffix.
                        if (string.Equals((_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix.Length != 0 ? string.Concat(_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix, ":", _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName) : _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName), "AllowTime")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            // Each time name has its own reused sequence, so one call's node does
                            // not stay in the sequence another call uses.
                            seq = XmlQueryNodeSequence.CreateOrReuse(seq, _iter_4f170bcee0c946c2af4e92a80361ef71.Current);
                            // An empty string is passed as the last argument here, unlike the
                            // "off" passed in the firewall timer line.
                            WriteDuration(runtime, seq, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        if (string.Equals((_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix.Length != 0 ? string.Concat(_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix, ":", _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName) : _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName), "PacketInterval")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            seq0 = XmlQueryNodeSequence.CreateOrReuse(seq0, _iter_4f170bcee0c946c2af4e92a80361ef71.Current);
                            WriteDuration(runtime, seq0, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        if (string.Equals((_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix.Length != 0 ? string.Concat(_iter_4f170bcee0c946c2af4e92a80361ef71.Current.Prefix, ":", _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName) : _iter_4f170bcee0c946c2af4e92a80361ef71.Current.LocalName), "RejectTime")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1, _iter_4f170bcee0c946c2af4e92a80361ef71.Current);
                            WriteDuration(runtime, seq1, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        output.WriteEndElement();
                    }
                    // This pair closes the nested list and then the item for the child element.
                    // The nested list is opened after the label, so the order must stay nested.
                    output.WriteEndElement();
                    output.WriteEndElement();
                }
            }
            // The line break is written inside the outer list, just before it closes. It appears
            // even when nothing was listed.
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteEndElementUnchecked("UL");
            output.WriteEndElement();
        }
        
        /// <summary>
        /// Writes one list item for the firewall enable/disable settings. It always lists the
        /// attributes that start with "NTP". The block about the disabled state, the re-enable
        /// timer and the remaining switch attributes appears only when an element whose name starts
        /// with "MasterSwitch" has the attribute of name index 10 equal to "1". The outer item and
        /// its nested list are always closed at the end, so the output stays balanced in both
        /// branches.
        /// </summary>
        private static void WriteFirewallEnableDisable(XmlQueryRuntime runtime, XPathNavigator input) {
            ElementContentIterator _iter_30ba48a5aa0e49a186477fcb4da4e9ae = default(ElementContentIterator);
            AttributeIterator _iter_fa6ba5a360de40f29347dd72da42b135 = default(AttributeIterator);
            ElementContentIterator _iter_85151e14cab043d8b193ddf94e198055 = default(ElementContentIterator);
            NodeKindContentIterator _iter_34f73fefccf542edb157f1b9a997bb31 = default(NodeKindContentIterator);
            XPathNavigator sync = default(XPathNavigator);
            ElementContentIterator _iter_945317ad66d54b6e87568d0fe7d00207 = default(ElementContentIterator);
            ElementContentIterator _iter_cc46da07ddd7489290b06a1e7510f034 = default(ElementContentIterator);
            XPathNavigator sync0 = default(XPathNavigator);
            ElementContentIterator _iter_bf577cdb383b4ae6bc1001c1561ec11f = default(ElementContentIterator);
            ElementContentIterator _iter_7245f6380ed040b280e567e07a8c3873 = default(ElementContentIterator);
            XPathNavigator sync1 = default(XPathNavigator);
            ElementContentIterator _iter_84e45660c90747daa6287046f2e246db = default(ElementContentIterator);
            NodeKindContentIterator _iter_014660c43f10457e8ea4b09bb35c6c5e = default(NodeKindContentIterator);
            XPathNavigator sync2 = default(XPathNavigator);
            XPathNavigator sync3 = default(XPathNavigator);
            XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
            ElementContentIterator _iter_84ae3f8e71ae426a9d30ce22e2ede1f4 = default(ElementContentIterator);
            NodeKindContentIterator _iter_86a4a90cf3a3404ab466e0b906e7c748 = default(NodeKindContentIterator);
            XPathNavigator sync4 = default(XPathNavigator);
            XPathNavigator sync5 = default(XPathNavigator);
            ElementContentIterator _iter_51115e6801ae4c5fa5f58982bb869f89 = default(ElementContentIterator);
            NodeKindContentIterator _iter_c8cdf92b9705436ebe2d6e58fad44c1b = default(NodeKindContentIterator);
            XPathNavigator sync6 = default(XPathNavigator);
            AttributeIterator _iter_1a5e632c9a3c4cb29f78770be37cc752 = default(AttributeIterator);
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Firewall enable/disable");
            output.WriteEndElementUnchecked("I");
            output.WriteStartElementLocalName("UL");
            _iter_30ba48a5aa0e49a186477fcb4da4e9ae.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            while (_iter_30ba48a5aa0e49a186477fcb4da4e9ae.MoveNext()) {
                _iter_fa6ba5a360de40f29347dd72da42b135.Create(_iter_30ba48a5aa0e49a186477fcb4da4e9ae.Current);
                while (_iter_fa6ba5a360de40f29347dd72da42b135.MoveNext()) {
                    // Only attributes whose qualified name starts with "NTP" are listed. This
                    // filter works on attributes of the matched elements, not on child elements.
                    if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((_iter_fa6ba5a360de40f29347dd72da42b135.Current.Prefix.Length != 0 ? string.Concat(_iter_fa6ba5a360de40f29347dd72da42b135.Current.Prefix, ":", _iter_fa6ba5a360de40f29347dd72da42b135.Current.LocalName) : _iter_fa6ba5a360de40f29347dd72da42b135.Current.LocalName), "NTP")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(((_iter_fa6ba5a360de40f29347dd72da42b135.Current.Prefix.Length != 0 ? string.Concat(_iter_fa6ba5a360de40f29347dd72da42b135.Current.Prefix, ":", _iter_fa6ba5a360de40f29347dd72da42b135.Current.LocalName) : _iter_fa6ba5a360de40f29347dd72da42b135.Current.LocalName) + ": "));
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(_iter_fa6ba5a360de40f29347dd72da42b135.Current.Value);
                        output.WriteEndElement();
                    }
                }
            }
            _iter_85151e14cab043d8b193ddf94e198055.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
            bool masterSwitchOn = false;
            // Checking the flag in the loop condition ends the search at the first element with
            // the attribute equal to "1". The inner break only leaves the child loop, so the flag
            // is what stops the outer one.
            while (!masterSwitchOn && _iter_85151e14cab043d8b193ddf94e198055.MoveNext()) {
                _iter_34f73fefccf542edb157f1b9a997bb31.Create(_iter_85151e14cab043d8b193ddf94e198055.Current, System.Xml.XPath.XPathNodeType.Element);
                while (_iter_34f73fefccf542edb157f1b9a997bb31.MoveNext()) {
                    // The match is a prefix test on the qualified name, so names with any suffix
                    // also match, e.g. "MasterSwitchX". If a namespace prefix is present, the
                    // qualified name begins with that prefix instead, and the test fails.
                    if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((_iter_34f73fefccf542edb157f1b9a997bb31.Current.Prefix.Length != 0 ? string.Concat(_iter_34f73fefccf542edb157f1b9a997bb31.Current.Prefix, ":", _iter_34f73fefccf542edb157f1b9a997bb31.Current.LocalName) : _iter_34f73fefccf542edb157f1b9a997bb31.Current.LocalName), "MasterSwitch")) {
                        sync = SyncToNavigator(sync, _iter_34f73fefccf542edb157f1b9a997bb31.Current);
                        // The comparison is an exact string compare: only the text "1" counts as
                        // on. Values such as "true" or " 1" leave the section below hidden.
                        if (sync.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync.Value, "1")) {
                            masterSwitchOn = true;
                            break;
                        }
                    }
                }
            }
            // With the switch not on, the whole disabled-state block is left out, and the list
            // holds only the NTP attribute lines written above.
            if (masterSwitchOn) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("When disabled: ");
                output.WriteEndElementUnchecked("I");
                _iter_945317ad66d54b6e87568d0fe7d00207.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                bool allowAll = false;
                while (!allowAll && _iter_945317ad66d54b6e87568d0fe7d00207.MoveNext()) {
                    _iter_cc46da07ddd7489290b06a1e7510f034.Create(_iter_945317ad66d54b6e87568d0fe7d00207.Current, runtime.GetAtomizedName(406), runtime.GetAtomizedName(1));
                    while (_iter_cc46da07ddd7489290b06a1e7510f034.MoveNext()) {
                        sync0 = SyncToNavigator(sync0, _iter_cc46da07ddd7489290b06a1e7510f034.Current);
                        if (sync0.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync0.Value, "1")) {
                            allowAll = true;
                            break;
                        }
                    }
                }
                // Both this flag and the next are evaluated on their own, so if both are set the
                // two phrases are written back to back with no separator. If neither is set, the
                // item shows only the label.
                if (allowAll) {
                    output.WriteStringUnchecked("Allow all traffic");
                }
                _iter_bf577cdb383b4ae6bc1001c1561ec11f.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                bool allowOutgoing = false;
                while (!allowOutgoing && _iter_bf577cdb383b4ae6bc1001c1561ec11f.MoveNext()) {
                    _iter_7245f6380ed040b280e567e07a8c3873.Create(_iter_bf577cdb383b4ae6bc1001c1561ec11f.Current, runtime.GetAtomizedName(407), runtime.GetAtomizedName(1));
                    while (_iter_7245f6380ed040b280e567e07a8c3873.MoveNext()) {
                        sync1 = SyncToNavigator(sync1, _iter_7245f6380ed040b280e567e07a8c3873.Current);
                        if (sync1.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && string.Equals(sync1.Value, "1")) {
                            allowOutgoing = true;
                            break;
                        }
                    }
                }
                if (allowOutgoing) {
                    output.WriteStringUnchecked("Allow outgoing only");
                }
                // This closes the "When disabled" item. The next item is started unchecked because
                // its parent list is already open.
                output.WriteEndElement();
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Re-enable after: ");
                output.WriteEndElementUnchecked("I");
                string text = "";
                // This flag stops the outer loop once a value is taken, so only the first
                // qualifying element counts. If none qualifies, the text stays empty and "
                // seconds" is still written with no number in front.
                bool timerFound = false;
                _iter_84e45660c90747daa6287046f2e246db.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (!timerFound && _iter_84e45660c90747daa6287046f2e246db.MoveNext()) {
                    _iter_014660c43f10457e8ea4b09bb35c6c5e.Create(_iter_84e45660c90747daa6287046f2e246db.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (_iter_014660c43f10457e8ea4b09bb35c6c5e.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((_iter_014660c43f10457e8ea4b09bb35c6c5e.Current.Prefix.Length != 0 ? string.Concat(_iter_014660c43f10457e8ea4b09bb35c6c5e.Current.Prefix, ":", _iter_014660c43f10457e8ea4b09bb35c6c5e.Current.LocalName) : _iter_014660c43f10457e8ea4b09bb35c6c5e.Current.LocalName), "MasterSwitch")) {
                            sync2 = SyncToNavigator(sync2, _iter_014660c43f10457e8ea4b09bb35c6c5e.Current);
                            // Both attribute checks are needed. An element whose name starts with
                            // "MasterSwitch" but has no attribute of name index 10, or a value
                            // other than "1", is skipped even if it has the timer attribute.
                            if (sync2.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync2.Value, "1")) {
                                    // A separate navigator is synced here because sync2 has moved
                                    // onto an attribute. Moving it again would start from the
                                    // attribute, not from the element.
                                    sync3 = SyncToNavigator(sync3, _iter_014660c43f10457e8ea4b09bb35c6c5e.Current);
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
                // The tab and newline are part of the written text and appear in the output as
                // whitespace.
                output.WriteStringUnchecked(" seconds\n\t\t\t\t\t\t\t");
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("(");
                // The shared sequence is reset empty here before the loop fills it. Node sets from
                // an earlier run of this method must not leak into this call.
                seq = XmlQueryNodeSequence.CreateOrReuse(seq);
                XmlQueryNodeSequence results = seq;
                _iter_84ae3f8e71ae426a9d30ce22e2ede1f4.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (_iter_84ae3f8e71ae426a9d30ce22e2ede1f4.MoveNext()) {
                    _iter_86a4a90cf3a3404ab466e0b906e7c748.Create(_iter_84ae3f8e71ae426a9d30ce22e2ede1f4.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (_iter_86a4a90cf3a3404ab466e0b906e7c748.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((_iter_86a4a90cf3a3404ab466e0b906e7c748.Current.Prefix.Length != 0 ? string.Concat(_iter_86a4a90cf3a3404ab466e0b906e7c748.Current.Prefix, ":", _iter_86a4a90cf3a3404ab466e0b906e7c748.Current.LocalName) : _iter_86a4a90cf3a3404ab466e0b906e7c748.Current.LocalName), "MasterSwitch")) {
                            sync4 = SyncToNavigator(sync4, _iter_86a4a90cf3a3404ab466e0b906e7c748.Current);
                            if (sync4.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync4.Value, "1")) {
                                    sync5 = SyncToNavigator(sync5, _iter_86a4a90cf3a3404ab466e0b906e7c748.Current);
                                    if (sync5.MoveToAttribute(runtime.GetAtomizedName(408), runtime.GetAtomizedName(1))) {
                                        // Every matching attribute across all matched elements is
                                        // added, so this sequence can hold several nodes, while
                                        // the visible number above is only the first match.
                                        results.AddClone(sync5);
                                        // Re-pointing at the same sequence keeps the running
                                        // collection one object across iterations.
                                        results = seq;
                                    }
                                }
                            }
                        }
                    }
                }
                // This call passes "off" where the other calls pass an empty string, and gets the
                // sequence built by the loop above. An empty sequence is still passed when no
                // element qualifies.
                WriteDuration(runtime, seq, "off");
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
                output.WriteEndElementUnchecked("LI");
                _iter_51115e6801ae4c5fa5f58982bb869f89.Create(input, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                while (_iter_51115e6801ae4c5fa5f58982bb869f89.MoveNext()) {
                    _iter_c8cdf92b9705436ebe2d6e58fad44c1b.Create(_iter_51115e6801ae4c5fa5f58982bb869f89.Current, System.Xml.XPath.XPathNodeType.Element);
                    while (_iter_c8cdf92b9705436ebe2d6e58fad44c1b.MoveNext()) {
                        if (System.Xml.Xsl.Runtime.XsltFunctions.StartsWith((_iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current.Prefix.Length != 0 ? string.Concat(_iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current.Prefix, ":", _iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current.LocalName) : _iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current.LocalName), "MasterSwitch")) {
                            sync6 = SyncToNavigator(sync6, _iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current);
                            if (sync6.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                if (string.Equals(sync6.Value, "1")) {
                                    // This loop is not stopped after the first match. Each element
                                    // that passes the checks adds its attributes, so several
                                    // qualifying elements give repeated items.
                                    _iter_1a5e632c9a3c4cb29f78770be37cc752.Create(_iter_c8cdf92b9705436ebe2d6e58fad44c1b.Current);
                                    while (_iter_1a5e632c9a3c4cb29f78770be37cc752.MoveNext()) {
                                        // The attributes named Enable and ActiveTimer are left out
                                        // here. Every other attribute of each qualifying element
                                        // is listed as its own item, in document order.
                                        if ((string.Equals((_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix.Length != 0 ? string.Concat(_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix, ":", _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName) : _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName), "Enable")) == false) {
                                            if ((string.Equals((_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix.Length != 0 ? string.Concat(_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix, ":", _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName) : _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName), "ActiveTimer")) == false) {
                                                output.WriteStartElementUnchecked("LI");
                                                output.StartElementContentUnchecked();
                                                output.WriteStartElementUnchecked("I");
                                                output.StartElementContentUnchecked();
                                                output.WriteStringUnchecked(((_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix.Length != 0 ? string.Concat(_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Prefix, ":", _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName) : _iter_1a5e632c9a3c4cb29f78770be37cc752.Current.LocalName) + ": "));
                                                output.WriteEndElementUnchecked("I");
                                                output.WriteStringUnchecked(_iter_1a5e632c9a3c4cb29f78770be37cc752.Current.Value);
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
            // The first close ends the nested list and the second ends the outer item. Both run
            // whatever the switch state is.
            output.WriteEndElement();
            output.WriteEndElement();
        }
        
        /// <summary>
        /// Writes the auto-location settings list, then the heading and header row of the location
        /// summary table, fills its rows through WriteLocationSummaryRows, and ends with the warnings heading and WriteWarnings. The
        /// header cells must stay in step with the cells WriteLocationSummaryRows writes per row.
        /// </summary>
        private static void WriteLocationSummary(XmlQueryRuntime runtime, XPathNavigator input) {
            ElementContentIterator _iter_aae37e74867c4d2e95129d3ad3966df6 = default(ElementContentIterator);
            ElementContentIterator _iter_c493e4e8a7674632a01c6230eeb7cb7b = default(ElementContentIterator);
            XPathNavigator sync = default(XPathNavigator);
            ElementContentIterator _iter_2662bbe7d2e4424c9112090bc430498a = default(ElementContentIterator);
            XPathNavigator sync0 = default(XPathNavigator);
            ElementContentIterator _iter_7b8b22cfb3cb4a8bb25d10841a67b1cc = default(ElementContentIterator);
            ElementContentIterator _iter_75848cf6b2cf49ccb4f7ced59272138c = default(ElementContentIterator);
            XPathNavigator sync1 = default(XPathNavigator);
            XPathNavigator sync2 = default(XPathNavigator);
            ElementContentIterator _iter_21f3b2fd0ed04c9bb16a5f4b10719264 = default(ElementContentIterator);
            ElementContentIterator _iter_2537dc9ee59f4a7b928e130b2083a5fa = default(ElementContentIterator);
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("UL");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("AutoLocation Switching enabled: ");
            output.WriteEndElementUnchecked("B");
            _iter_aae37e74867c4d2e95129d3ad3966df6.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
            string text;
            // Only the first matching element's string value is shown. Later matches are ignored,
            // and no match gives an empty value.
            if (_iter_aae37e74867c4d2e95129d3ad3966df6.MoveNext()) {
                text = _iter_aae37e74867c4d2e95129d3ad3966df6.Current.Value;
            }
            else {
                text = "";
            }
            output.WriteStringUnchecked(text);
            output.WriteEndElementUnchecked("LI");
            _iter_c493e4e8a7674632a01c6230eeb7cb7b.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
            bool hasFrequency = false;
            // This only checks whether any match has the frequency attribute. The frequency item
            // is left out entirely when no match has it, rather than being shown empty.
            while (_iter_c493e4e8a7674632a01c6230eeb7cb7b.MoveNext()) {
                sync = SyncToNavigator(sync, _iter_c493e4e8a7674632a01c6230eeb7cb7b.Current);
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
                _iter_2662bbe7d2e4424c9112090bc430498a.Create(input, runtime.GetAtomizedName(409), runtime.GetAtomizedName(1));
                // The first match that has the attribute wins. This is the same element that made
                // the check above true, so the value is never left empty here.
                while (_iter_2662bbe7d2e4424c9112090bc430498a.MoveNext()) {
                    sync0 = SyncToNavigator(sync0, _iter_2662bbe7d2e4424c9112090bc430498a.Current);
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
            _iter_7b8b22cfb3cb4a8bb25d10841a67b1cc.Create(input, runtime.GetAtomizedName(411), runtime.GetAtomizedName(1));
            string text3;
            if (_iter_7b8b22cfb3cb4a8bb25d10841a67b1cc.MoveNext()) {
                text3 = _iter_7b8b22cfb3cb4a8bb25d10841a67b1cc.Current.Value;
            }
            else {
                text3 = "";
            }
            output.WriteStringUnchecked(text3);
            // A second walk over the same name checks for absence. When no element exists, "1" is
            // written as the shown default. When an element exists but is empty, nothing is
            // written.
            _iter_75848cf6b2cf49ccb4f7ced59272138c.Create(input, runtime.GetAtomizedName(411), runtime.GetAtomizedName(1));
            if (_iter_75848cf6b2cf49ccb4f7ced59272138c.MoveNext() == false) {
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
            // The value is read from the first match carrying the attribute of name index 10.
            // Matches without it are passed over, and if none has it the item shows only its
            // label.
            _iter_21f3b2fd0ed04c9bb16a5f4b10719264.Create(input, runtime.GetAtomizedName(412), runtime.GetAtomizedName(1));
            while (_iter_21f3b2fd0ed04c9bb16a5f4b10719264.MoveNext()) {
                sync1 = SyncToNavigator(sync1, _iter_21f3b2fd0ed04c9bb16a5f4b10719264.Current);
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
            // This reads the first match that has the message attribute, on its own. It may come
            // from a different element than the notification value above.
            _iter_2537dc9ee59f4a7b928e130b2083a5fa.Create(input, runtime.GetAtomizedName(412), runtime.GetAtomizedName(1));
            while (_iter_2537dc9ee59f4a7b928e130b2083a5fa.MoveNext()) {
                sync2 = SyncToNavigator(sync2, _iter_2537dc9ee59f4a7b928e130b2083a5fa.Current);
                if (sync2.MoveToAttribute(runtime.GetAtomizedName(413), runtime.GetAtomizedName(1))) {
                    text7 = sync2.Value;
                    break;
                }
            }
            output.WriteStringUnchecked(text7);
            output.WriteEndElementUnchecked("LI");
            // This closes the auto-location list. The heading and table must come after it, not
            // inside it.
            output.WriteEndElement();
            output.WriteStartElementLocalName("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Summary:");
            output.WriteEndElement();
            // The id attribute must be written before StartElementContentUnchecked. Attributes
            // cannot be added once element content has begun.
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("summary");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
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
            output.WriteEndElement();
            output.WriteStartElementLocalName("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Warnings:");
            output.WriteEndElement();
            // WriteWarnings writes straight after the warnings heading. It is the last output of this method,
            // so anything it leaves open is closed by the caller.
            WriteWarnings(runtime, input);
        }
    }
