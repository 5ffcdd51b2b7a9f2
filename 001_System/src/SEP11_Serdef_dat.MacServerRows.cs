/*
 * Renders server entries from an XML document as HTML table rows through the XSLT runtime's output
 * writer. WriteMacHttpServerRows walks each child of context named by index 207 and, within it,
 * each child named by index 205, and writes one TR per entry from fixed attributes of that entry.
 * It then hands over to WriteMacFtpServerRows, which makes the same walk over children named by
 * index 206. Element and attribute names are fetched from the runtime's atomized name table by
 * index, all in namespace index 1, and a missing attribute yields empty text. Both methods append
 * to the shared runtime.Output in call order, while ForwardToXpEmbeddedLinks only passes its lists
 * on to WriteXpEmbeddedAndCurrentLocationLinks.
 */
#pragma warning disable 1591

    using System.Collections.Generic;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml;
    using System.Xml.XPath;
    
    
    public static partial class SEP11_Serdef_dat {
        
        /// <summary>
        /// Writes one table row per HTTP(S) server entry of every location, then calls WriteMacFtpServerRows so that
        /// the FTP rows follow. Each row always has ten cells in a fixed order, so the column
        /// headers of the surrounding table depend on that order.
        /// </summary>
        private static void WriteMacHttpServerRows(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink) {
            // The location iterator is bound to context once. The entry iterator is re-Created for
            // every location, so this one instance serves each location in turn and holds only one
            // location's entries at a time.
            ElementContentIterator iterator_IPLocation = new ElementContentIterator();
            ElementContentIterator iterator_ExCommLink = new ElementContentIterator();
            // Each stackNavigator variable serves exactly one attribute lookup position in the
            // row, 4 to 16 in cell order, 13 in all. They start null and are declared outside both
            // loops, so whatever SyncToNavigator returned for one entry is handed back to it for
            // the next entry at the same position.
            XPathNavigator stackNavigator4 = null;
            XPathNavigator stackNavigator5 = null;
            XPathNavigator stackNavigator6 = null;
            XPathNavigator stackNavigator7 = null;
            XPathNavigator stackNavigator8 = null;
            XPathNavigator stackNavigator9 = null;
            XPathNavigator stackNavigator10 = null;
            XPathNavigator stackNavigator11 = null;
            XPathNavigator stackNavigator12 = null;
            XPathNavigator stackNavigator13 = null;
            XPathNavigator stackNavigator14 = null;
            XPathNavigator stackNavigator15 = null;
            XPathNavigator stackNavigator16 = null;
            // Every TR written below lands inside whatever element is open on this output when the
            // method is called, so the caller must already have its table element open.
            XmlQueryOutput output = runtime.Output;
            // The outer loop visits each child of context named by index 207 in namespace
            // index 1. When there is no such child, no rows are written at all.
            iterator_IPLocation.Create(context, runtime.GetAtomizedName(207), runtime.GetAtomizedName(1));
            // Locations are visited in document order. A location with no children named by index
            // 205 adds no row, and the loop simply moves on to the next location.
            while (iterator_IPLocation.MoveNext()) {
                // The entry iterator is rooted at the current location, so it yields only that
                // location's direct element children named by index 205, not matching elements
                // deeper in the tree.
                iterator_ExCommLink.Create(iterator_IPLocation.Current, runtime.GetAtomizedName(205), runtime.GetAtomizedName(1));
                while (iterator_ExCommLink.MoveNext()) {
                    // The row is opened with the checked WriteStartElementLocalName, while its
                    // cells use unchecked calls. Every unchecked start below needs its matching
                    // unchecked end inside the row, because the nameless end call at the bottom
                    // closes whatever element is innermost.
                    output.WriteStartElementLocalName("TR");
                    output.StartElementContentUnchecked();
                    // The first two cells are literal text with no class and no trailing BR. The
                    // first holds the platform label and the second the protocol label, which is
                    // what tells these rows apart from the FTP rows.
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Macintosh");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("HTTP(S)");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Each attribute cell follows one pattern: a navigator is synced to the
                    // current entry, MoveToAttribute tries to move it to the named attribute, and
                    // Value is written on success, otherwise an empty string. A fresh sync comes
                    // before each lookup because a successful MoveToAttribute leaves the navigator
                    // on the attribute rather than on the entry.
                    stackNavigator4 = SyncToNavigator(stackNavigator4, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator4.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? stackNavigator4.Value : "");
                    // The empty BR closes the cell with a line break whether or not the attribute
                    // exists, so an entry lacking attribute 181 still gets a cell holding exactly
                    // one BR.
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Cell four reads attribute index 208 in the same way and, like cell three,
                    // carries no class attribute.
                    stackNavigator5 = SyncToNavigator(stackNavigator5, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator5.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? stackNavigator5.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    // From cell five on, every cell carries a class. The attribute is written
                    // between the start of the TD and StartElementContentUnchecked because an
                    // element's attributes must come before its content in XmlQueryOutput.
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator6 = SyncToNavigator(stackNavigator6, iterator_ExCommLink.Current);
                    // Cells five, six and seven share class "cen" and read attributes 209, 202 and
                    // 210 in that order.
                    output.WriteStringUnchecked(stackNavigator6.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? stackNavigator6.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator7 = SyncToNavigator(stackNavigator7, iterator_ExCommLink.Current);
                    // Index 202 comes after 209 here, so the attribute indices do not rise with
                    // the column order. Match columns to attributes by index, not by sequence.
                    output.WriteStringUnchecked(stackNavigator7.MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? stackNavigator7.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator8 = SyncToNavigator(stackNavigator8, iterator_ExCommLink.Current);
                    // Cell seven starts with attribute 210 and may add a bracketed suffix from
                    // attribute 211. The only separator is the space inside the literal " (".
                    output.WriteStringUnchecked(stackNavigator8.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? stackNavigator8.Value : "");
                    stackNavigator9 = SyncToNavigator(stackNavigator9, iterator_ExCommLink.Current);
                    // The suffix depends only on whether 211 exists. With 210 = "A" and 211 = "B"
                    // the cell reads "A (B)". With 211 absent it reads "A". With 210 absent and
                    // 211 = "B" it reads " (B)". With 211 present but empty it reads "A ()".
                    if (stackNavigator9.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                        output.WriteStringUnchecked(" (");
                        // The test above left stackNavigator9 sitting on the attribute, so the
                        // value is read through a second navigator synced afresh from the entry,
                        // which looks up attribute 211 a second time.
                        stackNavigator10 = SyncToNavigator(stackNavigator10, iterator_ExCommLink.Current);
                        output.WriteStringUnchecked(stackNavigator10.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? stackNavigator10.Value : "");
                        output.WriteStringUnchecked(")");
                    }
                    // The BR follows the optional suffix, so it ends the cell in both branches of
                    // the test.
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // This cell uses the class "smallest", while the FTP rows in WriteMacFtpServerRows use "small"
                    // for the same cell. HTTP(S) and FTP rows therefore differ in styling only
                    // here.
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("smallest");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator11 = SyncToNavigator(stackNavigator11, iterator_ExCommLink.Current);
                    // Cell eight holds two lines. Attributes 212 and 213 are written back to back
                    // with no space, then a BR, then 214 and 215 the same way. For 212 = "ab" and
                    // 213 = "cd" the first line reads "abcd". Missing attributes add nothing, so
                    // with all four missing the cell holds only the BR.
                    output.WriteStringUnchecked(stackNavigator11.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? stackNavigator11.Value : "");
                    stackNavigator12 = SyncToNavigator(stackNavigator12, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator12.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? stackNavigator12.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    stackNavigator13 = SyncToNavigator(stackNavigator13, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator13.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? stackNavigator13.Value : "");
                    stackNavigator14 = SyncToNavigator(stackNavigator14, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator14.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? stackNavigator14.Value : "");
                    // Unlike its neighbours, this cell ends without a trailing BR; its only BR
                    // sits between its two lines.
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator15 = SyncToNavigator(stackNavigator15, iterator_ExCommLink.Current);
                    // Cell nine, class "small", holds attribute 216 followed by a BR.
                    output.WriteStringUnchecked(stackNavigator15.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? stackNavigator15.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    // The tenth and last cell puts two space-separated classes in a single
                    // attribute value and holds attribute 217 followed by a BR.
                    output.WriteStringUnchecked("small cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator16 = SyncToNavigator(stackNavigator16, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator16.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? stackNavigator16.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // This checked WriteEndElement takes no name. It closes the TR only because
                    // all ten TD elements and every BR inside them were closed above.
                    output.WriteEndElement();
                }
            }
            // This call comes only after both loops finish. The report therefore lists every
            // HTTP(S) row for all locations before any FTP row, and rows of one location are not
            // grouped together. The arguments are matched to WriteMacFtpServerRows's parameters by name; WriteMacFtpServerRows declares
            // them in a different order.
            WriteMacFtpServerRows(runtime, context, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink);
        }
        
        /// <summary>
        /// Writes the FTP rows the same way WriteMacHttpServerRows writes the HTTP(S) rows. It walks the same location
        /// children of context again, but selects the entries named by index 206 instead of
        /// 205. The cells, their classes and their order match WriteMacHttpServerRows exactly, so both row kinds line
        /// up under one header.
        /// </summary>
        private static void WriteMacFtpServerRows(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink) {
            // These are separate instances from WriteMacHttpServerRows's and are reused on every FTP entry.
            ElementContentIterator iterator_IPLocation = new ElementContentIterator();
            // As in the HTTP(S) pass, the entry iterator is rebound at every location, so entries
            // of one location never carry over into the next.
            ElementContentIterator iterator_ExCommLink = new ElementContentIterator();
            // stackNavigator17 to 29 are the FTP counterparts of 4 to 16, one per lookup position
            // in the same cell order. None of the navigators used in WriteMacHttpServerRows is
            // handed to SyncToNavigator here.
            XPathNavigator stackNavigator17 = null;
            XPathNavigator stackNavigator18 = null;
            XPathNavigator stackNavigator19 = null;
            XPathNavigator stackNavigator20 = null;
            XPathNavigator stackNavigator21 = null;
            XPathNavigator stackNavigator22 = null;
            XPathNavigator stackNavigator23 = null;
            XPathNavigator stackNavigator24 = null;
            XPathNavigator stackNavigator25 = null;
            XPathNavigator stackNavigator26 = null;
            XPathNavigator stackNavigator27 = null;
            XPathNavigator stackNavigator28 = null;
            XPathNavigator stackNavigator29 = null;
            // This is the same runtime.Output the HTTP(S) rows went to, so the FTP rows follow
            // them directly inside the same open element, with no separating row.
            XmlQueryOutput output = runtime.Output;
            iterator_IPLocation.Create(context, runtime.GetAtomizedName(207), runtime.GetAtomizedName(1));
            // The location walk restarts at context rather than continuing from where the HTTP(S)
            // pass ended. With n locations, the two methods together visit 2n location elements.
            while (iterator_IPLocation.MoveNext()) {
                // Index 206 selects the FTP entries here, where WriteMacHttpServerRows uses 205 for HTTP(S). The
                // location loop above is the same one WriteMacHttpServerRows uses.
                iterator_ExCommLink.Create(iterator_IPLocation.Current, runtime.GetAtomizedName(206), runtime.GetAtomizedName(1));
                // Each FTP entry yields one row. If no location has children named by index 206,
                // nothing is added after the HTTP(S) rows.
                while (iterator_ExCommLink.MoveNext()) {
                    output.WriteStartElementLocalName("TR");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("Macintosh");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // Apart from the class of cell eight, this protocol label is the only
                    // difference from the HTTP(S) rows; the first cell still reads "Macintosh".
                    output.WriteStringUnchecked("FTP");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    stackNavigator17 = SyncToNavigator(stackNavigator17, iterator_ExCommLink.Current);
                    // Attributes 181, 208, 209, 202 and 210 are read in the same order as in the
                    // HTTP(S) rows, so each column shows the same attribute for both protocols. A
                    // change to one method needs the same change in the other, or the columns
                    // drift apart.
                    output.WriteStringUnchecked(stackNavigator17.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? stackNavigator17.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    stackNavigator18 = SyncToNavigator(stackNavigator18, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator18.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? stackNavigator18.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator19 = SyncToNavigator(stackNavigator19, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator19.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? stackNavigator19.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator20 = SyncToNavigator(stackNavigator20, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator20.MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? stackNavigator20.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator21 = SyncToNavigator(stackNavigator21, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator21.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? stackNavigator21.Value : "");
                    stackNavigator22 = SyncToNavigator(stackNavigator22, iterator_ExCommLink.Current);
                    // The same suffix rule applies here. If attribute 211 is absent, the cell
                    // holds only the value of 210 and the BR.
                    if (stackNavigator22.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                        output.WriteStringUnchecked(" (");
                        stackNavigator23 = SyncToNavigator(stackNavigator23, iterator_ExCommLink.Current);
                        output.WriteStringUnchecked(stackNavigator23.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? stackNavigator23.Value : "");
                        output.WriteStringUnchecked(")");
                    }
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // The FTP rows use "small" here, where WriteMacHttpServerRows uses "smallest" for the same column.
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator24 = SyncToNavigator(stackNavigator24, iterator_ExCommLink.Current);
                    // This cell uses the same two-line layout as its HTTP(S) counterpart: 212 and
                    // 213, a BR, then 214 and 215, with no space between paired values and no
                    // trailing BR.
                    output.WriteStringUnchecked(stackNavigator24.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? stackNavigator24.Value : "");
                    stackNavigator25 = SyncToNavigator(stackNavigator25, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator25.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? stackNavigator25.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    stackNavigator26 = SyncToNavigator(stackNavigator26, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator26.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? stackNavigator26.Value : "");
                    stackNavigator27 = SyncToNavigator(stackNavigator27, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator27.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? stackNavigator27.Value : "");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("small");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // Cell nine reads attribute 216 with class "small", so in FTP rows cells eight
                    // and nine share one class string.
                    stackNavigator28 = SyncToNavigator(stackNavigator28, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator28.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? stackNavigator28.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.WriteStartAttributeUnchecked("class");
                    // The last cell uses the same "small cen" class and attribute 217 as the
                    // HTTP(S) rows, keeping the final column identical for both protocols.
                    output.WriteStringUnchecked("small cen");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    stackNavigator29 = SyncToNavigator(stackNavigator29, iterator_ExCommLink.Current);
                    output.WriteStringUnchecked(stackNavigator29.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? stackNavigator29.Value : "");
                    output.WriteStartElementUnchecked("BR");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("BR");
                    output.WriteEndElementUnchecked("TD");
                    // This closes the row. After the last entry of the last location the method
                    // returns without writing anything further and, unlike WriteMacHttpServerRows,
                    // hands over to no other method.
                    output.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// This method writes nothing itself and hands over directly to WriteXpEmbeddedAndCurrentLocationLinks. Unlike WriteMacHttpServerRows and WriteMacFtpServerRows, it
        /// takes no ExCommLink, and it passes the remaining lists on by name.
        /// </summary>
        private static void ForwardToXpEmbeddedLinks(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb) {
            XmlQueryOutput output = runtime.Output;
            // The arguments run in reverse of this method's own parameter order, from
            // LocationAVXpEmb back to HIDLink. Every list has the same type,
            // IList<XPathNavigator>, so C# binds them by position without complaint, and any
            // reorder of the callee's parameters must be mirrored here or lists are silently
            // swapped.
            WriteXpEmbeddedAndCurrentLocationLinks(runtime, context, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink);
        }
    }

#pragma warning restore 1591
