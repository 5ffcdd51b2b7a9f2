/*
 * Renders parts of a settings report as HTML elements through the XmlQueryOutput held by the
 * runtime, reading elements and attributes found under a root navigator. WriteGroupMapCell writes
 * one table cell. The cell holds a bulleted list of attribute name/value pairs and, when any
 * nested entry exists, a two-column table of those entries. ForwardToWindowsFtpServerRows only
 * reorders its list arguments into WriteWindowsFtpServerRows, which writes one row per matching
 * element and then passes control on to WriteMacHttpServerRows. Every element and attribute name
 * is looked up by index through runtime.GetAtomizedName, always paired with namespace atom 1, and
 * the many IList parameters are only passed along or ignored here.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Writes a single TD whose content is a UL built from the children of root that have name atom
    /// 222, plus an optional ContentThreshold table built from their children with name atom 223;
    /// none of the IList parameters is read. Output goes straight to runtime.Output, so the caller
    /// must have an element open where a TD may be written.
    /// </summary>
    private static void WriteGroupMapCell(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink) {
        // These struct iterators are each set up with Create before their MoveNext loop. _iter_2
        // and _iter_4 rescan the same children of root that _iter_0 walks, so those children are
        // visited up to three times: once for the list, once for the existence check and once for
        // the table rows.
        ElementContentIterator _iter_0 = default(ElementContentIterator);
        AttributeIterator _iter_1 = default(AttributeIterator);
        ElementContentIterator _iter_2 = default(ElementContentIterator);
        ElementContentIterator _iter_3 = default(ElementContentIterator);
        ElementContentIterator _iter_4 = default(ElementContentIterator);
        ElementContentIterator _iter_5 = default(ElementContentIterator);
        // One cached navigator per attribute read in the table rows: _cachediter_6 for attribute
        // atom 224 and _cachediter_7 for atom 225.
        XPathNavigator _cachediter_6 = null, _cachediter_7 = null;
        XmlQueryOutput output = runtime.Output;
        // The TD and UL opened here stay open for the whole method and are closed by the two
        // WriteEndElement calls at its end, so every list item and the table below are nested
        // inside them.
        output.WriteStartElementLocalName("TD");
        output.WriteStartElementLocalName("UL");
        // Each child of root with name atom 222 contributes one list item per attribute. For
        // example, two such children with three attributes each give six items, and a child
        // without attributes gives none.
        _iter_0.Create(root, runtime.GetAtomizedName(222), runtime.GetAtomizedName(1));
        while (_iter_0.MoveNext()) {
            _iter_1.Create(_iter_0.Current);
            while (_iter_1.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                // Builds the qualified attribute name. An attribute with prefix "xsi" and local
                // name "type" is shown as "xsi:type", while an unprefixed one shows only its local
                // name, with no leading colon.
                output.WriteStringUnchecked((((_iter_1.Current.Prefix.Length != 0) ? (_iter_1.Current.Prefix + ":") : "") + _iter_1.Current.LocalName));
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(": ");
                // The raw attribute value follows the italic name and ": ", so an empty attribute
                // still yields an item that ends in ": ".
                output.WriteStringUnchecked(_iter_1.Current.Value);
                output.WriteEndElement();
            }
        }
        // Stops at the first 222-child that has at least one 223-child. For example, if three
        // children exist and only the second has one, the loop ends after the second, and the
        // third is never examined here.
        bool hasSettings = false;
        _iter_2.Create(root, runtime.GetAtomizedName(222), runtime.GetAtomizedName(1));
        while (!hasSettings && _iter_2.MoveNext()) {
            _iter_3.Create(_iter_2.Current, runtime.GetAtomizedName(223), runtime.GetAtomizedName(1));
            hasSettings = _iter_3.MoveNext();
        }
        // When no nested entry exists, neither the ContentThreshold item nor the table is written,
        // so an empty table with only headers never appears.
        if (hasSettings) {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("ContentThreshold:");
            output.WriteEndElementUnchecked("I");
            output.WriteEndElement();
            // The table is written after the ContentThreshold item is closed, so it sits beside
            // that item inside the UL rather than within it.
            output.WriteStartElementUnchecked("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwtable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The two header cells match the two TD cells written for each row below; adding a
            // column means changing both places.
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("MinimumAgeDays");
            output.WriteEndElementUnchecked("TH");
            output.WriteStartElementUnchecked("TH");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Moniker");
            output.WriteEndElementUnchecked("TH");
            // Every 223-child of every 222-child gets its own row, in the order the iterators
            // return them, so entries from several parents end up in one combined table.
            _iter_4.Create(root, runtime.GetAtomizedName(222), runtime.GetAtomizedName(1));
            while (_iter_4.MoveNext()) {
                _iter_5.Create(_iter_4.Current, runtime.GetAtomizedName(223), runtime.GetAtomizedName(1));
                while (_iter_5.MoveNext()) {
                    output.WriteStartElementUnchecked("TR");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("bitsmall");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    // The navigator is synced to the current entry before MoveToAttribute moves
                    // it. A missing attribute writes empty text, so each row keeps exactly two
                    // cells.
                    _cachediter_6 = SyncToNavigator(_cachediter_6, _iter_5.Current);
                    output.WriteStringUnchecked((_cachediter_6.MoveToAttribute(runtime.GetAtomizedName(224), runtime.GetAtomizedName(1)) ? _cachediter_6.Value : ""));
                    output.WriteEndElementUnchecked("TD");
                    output.WriteStartElementUnchecked("TD");
                    output.StartElementContentUnchecked();
                    _cachediter_7 = SyncToNavigator(_cachediter_7, _iter_5.Current);
                    output.WriteStringUnchecked((_cachediter_7.MoveToAttribute(runtime.GetAtomizedName(225), runtime.GetAtomizedName(1)) ? _cachediter_7.Value : ""));
                    output.WriteEndElementUnchecked("TD");
                    output.WriteEndElementUnchecked("TR");
                }
            }
            output.WriteEndElementUnchecked("TABLE");
        }
        // Closes the UL, then the TD, matching the two elements opened at the start of the method.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    
    /// <summary>
    /// This only forwards to WriteWindowsFtpServerRows. Its parameters arrive in the reverse order of WriteWindowsFtpServerRows's, so each
    /// argument must be passed by name-matched position, not by position in this method's own list.
    /// </summary>
    private static void ForwardToWindowsFtpServerRows(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink) {
        XmlQueryOutput output = runtime.Output;
        // Nothing is written before or after this call, so all output of this method comes from
        // WriteWindowsFtpServerRows and what it calls in turn.
        WriteWindowsFtpServerRows(runtime, root, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink);
    }
    
    /// <summary>
    /// Writes one table row per matching child of root, then hands off to WriteMacHttpServerRows. Each row starts with
    /// the fixed labels Windows and FTP, followed by cells read from attributes of that child. A
    /// missing attribute yields empty text, so every row keeps the same number of cells.
    /// </summary>
    private static void WriteWindowsFtpServerRows(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink) {
        ElementContentIterator _iter_0 = default(ElementContentIterator);
        // Thirteen cached navigators, one per attribute read in a row. Attribute atom 211 is read
        // twice, once through _cachediter_6 to test for it and once through _cachediter_7 to fetch
        // its value, which is why there are more navigators than distinct attributes.
        XPathNavigator _cachediter_1 = null, _cachediter_2 = null, _cachediter_3 = null, _cachediter_4 = null, _cachediter_5 = null, _cachediter_6 = null, _cachediter_7 = null, _cachediter_8 = null, _cachediter_9 = null, _cachediter_10 = null, _cachediter_11 = null, _cachediter_12 = null, _cachediter_13 = null;
        XmlQueryOutput output = runtime.Output;
        // If root has no matching children, no rows are written, but WriteMacHttpServerRows is still called afterward.
        _iter_0.Create(root, runtime.GetAtomizedName(206), runtime.GetAtomizedName(1));
        // Each child with name atom 206 yields one TR with exactly ten TD cells: the two fixed
        // labels, then eight cells filled from attributes.
        while (_iter_0.MoveNext()) {
            // The row is opened with the checked call and closed by the plain WriteEndElement at
            // the end of the loop body, while the cells use the unchecked start and end calls.
            output.WriteStartElementLocalName("TR");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Windows");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("FTP");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            // Each attribute read syncs its own cached navigator to the current element before
            // MoveToAttribute moves it.
            _cachediter_1 = SyncToNavigator(_cachediter_1, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_1.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? _cachediter_1.Value : ""));
            // Most cells end with a BR after their text, so a cell whose attribute is missing
            // still contains the line break.
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            _cachediter_2 = SyncToNavigator(_cachediter_2, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_2.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? _cachediter_2.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            // The three cells with class "cen" carry attribute atoms 209, 202 and 210 in that
            // order; changing their order changes the column meaning for every row.
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("cen");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_3 = SyncToNavigator(_cachediter_3, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_3.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? _cachediter_3.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("cen");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_4 = SyncToNavigator(_cachediter_4, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_4.MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? _cachediter_4.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("cen");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_5 = SyncToNavigator(_cachediter_5, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_5.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? _cachediter_5.Value : ""));
            // Attribute atom 211 is an optional suffix on the 210 cell. With 210 = "A" and 211 =
            // "B" the cell reads "A (B)", without 211 it reads "A", and with only 211 present it
            // reads " (B)".
            _cachediter_6 = SyncToNavigator(_cachediter_6, _iter_0.Current);
            if (_cachediter_6.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                output.WriteStringUnchecked(" (");
                _cachediter_7 = SyncToNavigator(_cachediter_7, _iter_0.Current);
                output.WriteStringUnchecked((_cachediter_7.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? _cachediter_7.Value : ""));
                output.WriteStringUnchecked(")");
            }
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            // The "smallest" cell joins two pairs of attributes with no separator. For example,
            // 212 = "x" and 213 = "y" give "xy", then a BR, then 214 and 215 joined the same way.
            // Unlike the other attribute cells, it has no trailing BR.
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("smallest");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_8 = SyncToNavigator(_cachediter_8, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_8.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? _cachediter_8.Value : ""));
            _cachediter_9 = SyncToNavigator(_cachediter_9, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_9.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? _cachediter_9.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            _cachediter_10 = SyncToNavigator(_cachediter_10, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_10.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? _cachediter_10.Value : ""));
            _cachediter_11 = SyncToNavigator(_cachediter_11, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_11.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? _cachediter_11.Value : ""));
            output.WriteEndElementUnchecked("TD");
            // The "small" cell holds attribute atom 216 followed by a BR.
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("small");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_12 = SyncToNavigator(_cachediter_12, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_12.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? _cachediter_12.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            // The last cell, with class "small cen", holds attribute atom 217 and a trailing BR.
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("small cen");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            _cachediter_13 = SyncToNavigator(_cachediter_13, _iter_0.Current);
            output.WriteStringUnchecked((_cachediter_13.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? _cachediter_13.Value : ""));
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteEndElementUnchecked("TD");
            // Closes the TR for this child before the loop moves to the next matching child.
            output.WriteEndElement();
        }
        // The arguments are passed in reverse order of WriteWindowsFtpServerRows's parameters. This order must match WriteMacHttpServerRows's
        // declared parameter list exactly, since every argument has the same type and a mismatch
        // would not be caught by the compiler.
        WriteMacHttpServerRows(runtime, root, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
    }
}
