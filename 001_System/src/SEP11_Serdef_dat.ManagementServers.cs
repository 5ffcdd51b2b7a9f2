/*
 * Builds part of an HTML report from XML input through XSLT runtime output calls. It writes a
 * table cell listing management servers, then a cell holding a bulleted list of reputation lookup
 * servers, and then passes control on to WriteGroupMapCell. WriteManagementServerCell runs four
 * existence checks to decide whether to write the table at all, writes one ten-cell row per
 * matching child element, and lets ForwardToWindowsFtpServerRows add content before the table
 * closes. The helpers open cells and list items, write empty line breaks and copy attribute
 * values, reusing one scratch navigator per caller that is passed by ref. Any helper that opens an
 * element leaves it open, so the caller must close elements in the reverse order they were opened.
 */
#pragma warning disable 1591

public static partial class SEP11_Serdef_dat {

    /// <summary>
    /// Writes one TD holding the management server table, then always calls WriteReputationLookupCell for the reputation
    /// lookup cell, even when the table is omitted. The long list of navigator lists is passed
    /// through unchanged so the chained templates keep the same parameters.
    /// </summary>
    private static void WriteManagementServerCell(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator contextNode, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ExCommLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationAVXpEmb, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LICLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> CurrentLocation, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MEMLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> GEMLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxLuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> HpLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVDefLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVQuaLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVGenLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVEmailLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacLocationDevMgr, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationDevMgr, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ArbLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationOSPPolicy, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVDefLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVGenLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ProtLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacLuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> IPSLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacIPSLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> HIDLink) {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The TD opened here is closed at the end of the method whether or not a table is written,
        // so the row of cells keeps its column count even when there are no servers.
        output.WriteStartElementLocalName("TD");

        // This iterator only tests whether a first match exists. The rows are walked later with a
        // fresh iterator, because MoveNext has already moved this one past its first item.
        global::System.Xml.Xsl.Runtime.ElementContentIterator servers = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        servers.Create(contextNode, runtime.GetAtomizedName(205), runtime.GetAtomizedName(1));
        bool hasServers = servers.MoveNext();
        // The fallbacks run in a fixed order: direct children named 205, then direct children
        // named 206, then 205 under any group child named 207, then 206 under any such group. The
        // first hit stops the search, so the later, costlier checks run only on a miss.
        if (!hasServers) {
            global::System.Xml.Xsl.Runtime.ElementContentIterator alternateServers = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            alternateServers.Create(contextNode, runtime.GetAtomizedName(206), runtime.GetAtomizedName(1));
            hasServers = alternateServers.MoveNext();
        }
        if (!hasServers) {
            hasServers = HasGroupedServerChild(runtime, contextNode, 205);
        }
        if (!hasServers) {
            hasServers = HasGroupedServerChild(runtime, contextNode, 206);
        }

        // When every check fails, the TD stays empty and no table, headings or rows are written.
        if (hasServers) {
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwtable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The ten headings match the ten cells written for each row below, in the same order.
            // Adding or removing a cell means changing this array as well, or the columns will
            // shift.
            string[] headings = new string[] { "OS", "Protocol", "Mode", "Host", "Port", "HttpsPort", "Authentication", "User / Password", "Encrypt", "Lock" };
            foreach (string heading in headings) {
                output.WriteStartElementUnchecked("TH");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(heading);
                output.WriteEndElementUnchecked("TH");
            }

            // Only direct children named 205 become rows here. When only the 206 form or the
            // grouped forms exist, the table has its headings plus whatever
            // ForwardToWindowsFtpServerRows writes, but no rows from this loop.
            global::System.Xml.Xsl.Runtime.ElementContentIterator rows = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            rows.Create(contextNode, runtime.GetAtomizedName(205), runtime.GetAtomizedName(1));
            // A single scratch navigator is shared by every cell of every row. Each
            // WriteServerAttribute call re-syncs it to the row before looking up an attribute, so
            // nothing from an earlier cell carries over.
            global::System.Xml.XPath.XPathNavigator cell = null;
            while (rows.MoveNext()) {
                global::System.Xml.XPath.XPathNavigator row = rows.Current;
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();

                // The first two cells hold constant text and no attribute data. Passing null to
                // StartServerCell leaves the class attribute off.
                StartServerCell(output, null);
                output.WriteStringUnchecked("Windows");
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, null);
                output.WriteStringUnchecked("HTTP(S)");
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, null);
                // The value is followed by an empty BR. A missing attribute writes an empty
                // string, so the cell is still written and stays under its heading.
                WriteServerAttribute(runtime, output, ref cell, row, 181);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, null);
                WriteServerAttribute(runtime, output, ref cell, row, 208);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                // The "cen" class is applied to the cells under Port, HttpsPort and
                // Authentication.
                StartServerCell(output, "cen");
                WriteServerAttribute(runtime, output, ref cell, row, 209);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, "cen");
                WriteServerAttribute(runtime, output, ref cell, row, 202);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, "cen");
                WriteServerAttribute(runtime, output, ref cell, row, 210);
                // The cell is re-synced with the row before the second lookup because the previous
                // WriteServerAttribute call may have left it on attribute 210. MoveToAttribute
                // only searches the attributes of the element it is on, so skipping this step
                // would miss 211. For example, if 210 is "X" and 211 is "Y", the cell shows "X
                // (Y)" and then a break; if 211 is absent, it shows just "X".
                cell = SyncToNavigator(cell, row);
                if (cell.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                    output.WriteStringUnchecked(" (");
                    output.WriteStringUnchecked(cell.Value);
                    output.WriteStringUnchecked(")");
                }
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, "smallest");
                // Four attribute values are written into one cell with a break after the first
                // two, so values a, b, c and d render as "ab", a line break, then "cd". A missing
                // value adds nothing, with no separator in its place.
                WriteServerAttribute(runtime, output, ref cell, row, 212);
                WriteServerAttribute(runtime, output, ref cell, row, 213);
                WriteLineBreak(output);
                WriteServerAttribute(runtime, output, ref cell, row, 214);
                WriteServerAttribute(runtime, output, ref cell, row, 215);
                output.WriteEndElementUnchecked("TD");

                // The "small" and "small cen" classes mark the last two cells of each row.
                StartServerCell(output, "small");
                WriteServerAttribute(runtime, output, ref cell, row, 216);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                StartServerCell(output, "small cen");
                WriteServerAttribute(runtime, output, ref cell, row, 217);
                WriteLineBreak(output);
                output.WriteEndElementUnchecked("TD");

                output.WriteEndElementUnchecked("TR");
            }
            // ForwardToWindowsFtpServerRows is called inside the TABLE before it closes, so whatever it writes ends up in the
            // table after the last row.
            ForwardToWindowsFtpServerRows(runtime, contextNode, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
            // This closes the TABLE; the enclosing TD is closed right after, outside the if.
            output.WriteEndElement();
        }
        output.WriteEndElement();
        // This runs after the TD has closed, so the next cell follows it as a sibling whether or
        // not a table was written.
        WriteReputationLookupCell(runtime, contextNode, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
    }

    /// <summary>
    /// Writes the reputation lookup cell as a bulleted list: the failover setting, the attributes
    /// of the legacy primary server, and the priority-ordered server lists. It then hands on to WriteGroupMapCell.
    /// </summary>
    private static void WriteReputationLookupCell(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator contextNode, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> HIDLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacIPSLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> IPSLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacLuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ProtLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVGenLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxAVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVDefLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacAVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationOSPPolicy, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ArbLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationDevMgr, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacLocationDevMgr, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVAPLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVEmailLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVCmdScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVAdmScanOpt, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVGenLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVQuaLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> AVDefLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> HpLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LinuxLuLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MacExluLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> GEMLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> MEMLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> CurrentLocation, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LICLink, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> LocationAVXpEmb, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> ExCommLink) {
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        output.StartElementContentUnchecked();
        // The UL holds exactly three labelled items, written in this order: the failover setting,
        // the primary server attributes and the prioritised server lists.
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();

        StartLabelledItem(output, "EnableFailoverToAlvovioServer", ": ");
        global::System.Xml.XPath.XPathNavigator setting = null;
        // The setting is read from the context node itself rather than from a child element. When
        // the attribute is absent, the item shows the label and ": " with no value.
        WriteServerAttribute(runtime, output, ref setting, contextNode, 218);
        output.WriteEndElementUnchecked("LI");

        // The separator includes a newline and tabs, so the nested list written next starts on its
        // own line in the output text.
        StartLabelledItem(output, "PrimaryPrivateInsightServer (pre-RU6 clients)", ":\n\t\t\t\t\t\t");
        output.WriteStartElementLocalName("UL");
        // Both iterators are declared once and reset with Create for each use. The attribute
        // iterator is recreated for each matching element.
        global::System.Xml.Xsl.Runtime.ElementContentIterator primaryServers = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.AttributeIterator attributes = default(global::System.Xml.Xsl.Runtime.AttributeIterator);
        primaryServers.Create(contextNode, runtime.GetAtomizedName(219), runtime.GetAtomizedName(1));
        // Every attribute of every child element named 219 becomes its own bullet, so two such
        // elements with three attributes each produce six bullets in one flat list. With no such
        // element, the nested UL is written empty.
        while (primaryServers.MoveNext()) {
            attributes.Create(primaryServers.Current);
            while (attributes.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                string prefix = attributes.Current.Prefix;
                string localName = attributes.Current.LocalName;
                // A prefixed attribute is shown as prefix:local, for example "p:host"; an
                // unprefixed one shows just its local name.
                output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(": ");
                output.WriteStringUnchecked(attributes.Current.Value);
                // This closes the LI opened for the attribute. Each attribute gets its own bullet.
                output.WriteEndElement();
            }
        }
        // The nested UL is closed first, then the labelled LI that StartLabelledItem left open.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("LI");

        StartLabelledItem(output, "PrivateInsightServerList (12.1 RU6+ clients)", ":\n\t\t\t\t\t\t");
        output.WriteStartElementLocalName("UL");
        // The priority shown is a counter in document order and is not read from the data. The
        // first list element is "Priority 1", the second "Priority 2", and so on.
        int priority = 0;
        global::System.Xml.Xsl.Runtime.ElementContentIterator serverLists = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator servers = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator server = null;
        serverLists.Create(contextNode, runtime.GetAtomizedName(220), runtime.GetAtomizedName(1));
        while (serverLists.MoveNext()) {
            priority++;
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Priority ");
            // The int goes through the XPath number-to-string conversion, which writes a whole
            // number with no decimal part, so 1 becomes "1".
            output.WriteStringUnchecked(global::System.Xml.Xsl.Runtime.XsltConvert.ToString(global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(priority)));
            output.WriteStartElementLocalName("UL");
            // The same iterator is reset for each list so that it walks only that list's children
            // named 221.
            servers.Create(serverLists.Current, runtime.GetAtomizedName(221), runtime.GetAtomizedName(1));
            while (servers.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                WriteServerAttribute(runtime, output, ref server, servers.Current, 200);
                output.WriteStringUnchecked("://");
                WriteServerAttribute(runtime, output, ref server, servers.Current, 199);
                output.WriteStringUnchecked(":");
                WriteServerAttribute(runtime, output, ref server, servers.Current, 209);
                output.WriteEndElement();
            }
            // These two calls close the inner UL and then the "Priority n" LI, in that order.
            output.WriteEndElement();
            output.WriteEndElement();
        }
        // Elements are closed from the inside out: the priority UL, its labelled LI, the outer UL,
        // and finally the TD opened at the start.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("LI");
        output.WriteEndElementUnchecked("UL");
        output.WriteEndElement();
        // Arguments are matched to the callee by position, and here they are passed in the
        // callee's order, which runs the reverse of this method's own parameter list. Keep names
        // and positions paired when editing either signature.
        WriteGroupMapCell(runtime, contextNode, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink);
    }

    /// <summary>
    /// Returns true as soon as any child named 207 has at least one element child named childName.
    /// Returns false when there are no such groups or none of them has a match.
    /// </summary>
    private static bool HasGroupedServerChild(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator contextNode, int childName) {
        global::System.Xml.Xsl.Runtime.ElementContentIterator groups = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        groups.Create(contextNode, runtime.GetAtomizedName(207), runtime.GetAtomizedName(1));
        while (groups.MoveNext()) {
            global::System.Xml.Xsl.Runtime.ElementContentIterator children = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
            children.Create(groups.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1));
            if (children.MoveNext()) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Opens a TD and leaves it open for the caller to fill and close. The class attribute is
    /// written only when cssClass is not null, and it has to come before
    /// StartElementContentUnchecked, because content started after that point cannot take
    /// attributes.
    /// </summary>
    private static void StartServerCell(global::System.Xml.Xsl.Runtime.XmlQueryOutput output, string cssClass) {
        output.WriteStartElementUnchecked("TD");
        if (cssClass != null) {
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked(cssClass);
            output.WriteEndAttributeUnchecked();
        }
        output.StartElementContentUnchecked();
    }

    /// <summary>
    /// Opens an LI, writes the label in italics followed by the separator, and leaves the LI open.
    /// The caller adds the value and closes it with WriteEndElementUnchecked("LI").
    /// </summary>
    private static void StartLabelledItem(global::System.Xml.Xsl.Runtime.XmlQueryOutput output, string label, string separator) {
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(label);
        output.WriteEndElementUnchecked("I");
        output.WriteStringUnchecked(separator);
    }

    /// <summary>
    /// Writes an empty BR element with no attributes.
    /// </summary>
    private static void WriteLineBreak(global::System.Xml.Xsl.Runtime.XmlQueryOutput output) {
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
    }

    /// <summary>
    /// Re-syncs the scratch navigator to node through SyncToNavigator and stores the result back in
    /// the ref, so the next call passes it in again. The navigator may end up on an attribute,
    /// which is why callers re-sync before doing their own lookups.
    /// </summary>
    private static void WriteServerAttribute(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.Xsl.Runtime.XmlQueryOutput output, ref global::System.Xml.XPath.XPathNavigator scratch, global::System.Xml.XPath.XPathNavigator node, int attributeName) {
        scratch = SyncToNavigator(scratch, node);
        // A missing attribute writes an empty string rather than nothing, so callers can always
        // follow it with separators or breaks without checking for the attribute first.
        output.WriteStringUnchecked(scratch.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) ? scratch.Value : "");
    }
}

#pragma warning restore 1591
