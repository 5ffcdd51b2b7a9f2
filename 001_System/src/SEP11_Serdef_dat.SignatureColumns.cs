/*
 * Renders settings from an XPath tree as HTML list items and an HTML table through the
 * XmlQueryRuntime output writer. WriteSignatureAndConfigColumns fills two table cells: the first
 * with the attributes of one kind of child of root, then the entries that WriteSignatureDetails
 * adds through WriteSignatureElements, and the second with the attributes and child elements of
 * another kind of child. WriteLiveUpdateServers writes a heading item and a table with one row per
 * server-list node, but only when at least one such node exists. Every method writes straight into
 * runtime.Output, so the element that is open when a method is called determines where its items
 * land.
 */
using System;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

public static partial class SEP11_Serdef_dat {

    /// <summary>
    /// Writes two TD cells, each holding a UL. The caller must have a row-level element open,
    /// because this method leaves nothing open when it returns. The list parameters are not read
    /// here and are only forwarded to WriteSignatureDetails.
    /// </summary>
    private static void WriteSignatureAndConfigColumns(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink) {
        ElementContentIterator signatures = new ElementContentIterator();
        AttributeIterator signatureAttributes = new AttributeIterator();
        // Starts as null and is filled by XmlQueryItemSequence.CreateOrReuse, so one sequence
        // object is reused for every RetryWindow attribute instead of a new one being made each
        // time.
        XmlQueryItemSequence retrySeconds = null;
        XmlQueryItemSequence frequencySeconds = null;
        ElementContentIterator configs = new ElementContentIterator();
        AttributeIterator configAttributes = new AttributeIterator();
        // Second iterator over the same children that configs visits, because the second cell
        // walks those nodes twice: once for their attributes and once for their child elements.
        ElementContentIterator configParents = new ElementContentIterator();
        NodeKindContentIterator configElements = new NodeKindContentIterator();
        AttributeIterator configElementAttributes = new AttributeIterator();
        XmlQueryOutput output = runtime.Output;
        // Text: <TD>
        output.WriteStartElementLocalName("TD");
        // Text: <UL>
        output.WriteStartElementLocalName("UL");
        // Visits every child of root that matches atomized names 244 and 1. If there are none, the
        // first UL stays empty, apart from whatever WriteSignatureDetails adds.
        for (signatures.Create(root, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1)); signatures.MoveNext();)
        {
            // Writes one LI per attribute of the current node, in document order, as an italic
            // "name: " label followed by the raw value.
            for (signatureAttributes.Create(signatures.Current); signatureAttributes.MoveNext();)
            {
                // Text: <LI>
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                // Text: <I>
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                {
                    // Builds the qualified name: the local name alone when the prefix is empty,
                    // otherwise "prefix:local". For example, prefix "x" and local name "Mode" give
                    // "x:Mode".
                    string prefix24 = signatureAttributes.Current.Prefix;
                    string localName25 = signatureAttributes.Current.LocalName;
                    output.WriteStringUnchecked((prefix24.Length == 0 ? localName25 : prefix24 + ":" + localName25));
                }
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                // The raw value is always written first. The three name checks below only add a
                // suffix after it, and since a name can equal at most one of them, an attribute
                // gets at most one suffix.
                output.WriteStringUnchecked(signatureAttributes.Current.Value);
                {
                    string prefix28 = signatureAttributes.Current.Prefix;
                    string localName29 = signatureAttributes.Current.LocalName;
                    if (string.Equals((prefix28.Length == 0 ? localName29 : prefix28 + ":" + localName29), "StartTime"))
                    {
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked(" (");
                        // StartTime gets its value written raw first and then a formatted form in
                        // parentheses from WriteTime (minutes as WriteP2PAuthenticationCell:mm).
                        WriteTime(runtime, signatureAttributes.Current);
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                }
                {
                    string prefix30 = signatureAttributes.Current.Prefix;
                    string localName31 = signatureAttributes.Current.LocalName;
                    // RetryWindow is treated as a count of minutes. The value is followed by "
                    // minutes " and then an italic duration in parentheses that is worked out from
                    // seconds.
                    if (string.Equals((prefix30.Length == 0 ? localName31 : prefix30 + ":" + localName31), "RetryWindow"))
                    {
                        // Text:  minutes
                        output.WriteStringUnchecked(" minutes ");
                        // Text: <I>
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // Converts minutes to seconds as a double before WriteDuration formats it.
                        // For example, "15" becomes 900.0. An empty or non-numeric value becomes
                        // NaN under XPath number rules, and NaN is what gets passed on.
                        retrySeconds = XmlQueryItemSequence.CreateOrReuse(retrySeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(signatureAttributes.Current.Value) * 60.0, 1, runtime));
                        WriteDuration(runtime, retrySeconds, "");
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                }
                {
                    string prefix32 = signatureAttributes.Current.Prefix;
                    string localName33 = signatureAttributes.Current.LocalName;
                    // Handled the same way as RetryWindow, but with its own reusable sequence
                    // (frequencySeconds).
                    if (string.Equals((prefix32.Length == 0 ? localName33 : prefix32 + ":" + localName33), "FrequencyInterval"))
                    {
                        // Text:  minutes
                        output.WriteStringUnchecked(" minutes ");
                        // Text: <I>
                        output.WriteStartElementLocalName("I");
                        output.StartElementContentUnchecked();
                        output.WriteStringUnchecked("(");
                        // For example, a FrequencyInterval of "60" becomes 3600.0 seconds before
                        // it is formatted.
                        frequencySeconds = XmlQueryItemSequence.CreateOrReuse(frequencySeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(signatureAttributes.Current.Value) * 60.0, 1, runtime));
                        WriteDuration(runtime, frequencySeconds, "");
                        output.WriteStringUnchecked(")");
                        output.WriteEndElement();
                    }
                }
                // Closes the LI opened for this attribute, after any italic suffix has already
                // been closed inside it.
                output.WriteEndElement();
            }
        }
        // Called while the first cell's UL is still open, so the LI entries that
        // WriteSignatureElements writes follow the attribute entries in the same list. Moving this
        // call after the closing WriteEndElement would put those entries outside the UL.
        WriteSignatureDetails(runtime, root, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink);
        // Text: </UL>
        output.WriteEndElement();
        // Text: </TD>
        output.WriteEndElement();
        // Text: <TD>
        output.WriteStartElementLocalName("TD");
        // Text: <UL>
        output.WriteStartElementLocalName("UL");
        // Second cell. It matches atomized names 245 and 1 under root and lists each attribute of
        // those nodes as "name: value", with no unit handling.
        for (configs.Create(root, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1)); configs.MoveNext();)
        {
            for (configAttributes.Create(configs.Current); configAttributes.MoveNext();)
            {
                // Text: <LI>
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                // Text: <I>
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                {
                    string prefix = configAttributes.Current.Prefix;
                    string localName36 = configAttributes.Current.LocalName;
                    output.WriteStringUnchecked((prefix.Length == 0 ? localName36 : prefix + ":" + localName36));
                }
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(configAttributes.Current.Value);
                output.WriteEndElement();
            }
        }
        // Walks the same nodes a second time, now over their element children. As a result, all
        // attribute entries for every matching node come before any element entry.
        for (configParents.Create(root, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1)); configParents.MoveNext();)
        {
            // One LI per child element. Text, comment and other non-element children are skipped
            // because the node-kind filter is Element.
            for (configElements.Create(configParents.Current, XPathNodeType.Element); configElements.MoveNext();)
            {
                // Text: <LI>
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                // Text: <I>
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                {
                    string elementPrefix = configElements.Current.Prefix;
                    string elementLocalName = configElements.Current.LocalName;
                    output.WriteStringUnchecked((elementPrefix.Length == 0 ? elementLocalName : elementPrefix + ":" + elementLocalName));
                }
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                // The attributes of each child element are written inline inside that element's
                // single LI, not as nested list items.
                for (configElementAttributes.Create(configElements.Current); configElementAttributes.MoveNext();)
                {
                    // Text: <I>
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    {
                        string attributePrefix = configElementAttributes.Current.Prefix;
                        string attributeLocalName = configElementAttributes.Current.LocalName;
                        output.WriteStringUnchecked((attributePrefix.Length == 0 ? attributeLocalName : attributePrefix + ":" + attributeLocalName));
                    }
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(configElementAttributes.Current.Value);
                    // The separator follows every attribute, including the last one. For example,
                    // an element with attributes A="1" and B="2" renders as "A: 1, " followed by
                    // "B: 2, ", each separator carrying a newline and tabs. An element with no
                    // attributes leaves only its label.
                    output.WriteStringUnchecked(", \n\t\t\t\t\t\t");
                }
                // Closes the LI opened for this child element.
                output.WriteEndElement();
            }
        }
        // Text: </UL>
        output.WriteEndElement();
        // Text: </TD>
        output.WriteEndElement();
    }

    /// <summary>
    /// Takes the same lists as its caller, in reverse parameter order, and passes them to
    /// WriteSignatureElements in the original order. The output writer it fetches is not used
    /// before it delegates.
    /// </summary>
    private static void WriteSignatureDetails(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink) {
        XmlQueryOutput output = runtime.Output;
        // The argument order here must match the parameter order of WriteSignatureElements
        // exactly, because every parameter has the same type and a swap would not be caught at
        // compile time.
        WriteSignatureElements(runtime, root, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
    }

    /// <summary>
    /// Adds LI entries to whatever list is currently open, one for each element child of the nodes
    /// that match atomized names 244 and 1. Each entry lists the element's attributes and then each
    /// grandchild element with its own attributes. It opens no container of its own at the outer
    /// level.
    /// </summary>
    private static void WriteSignatureElements(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink) {
        ElementContentIterator signatures = new ElementContentIterator();
        NodeKindContentIterator signatureElements = new NodeKindContentIterator();
        AttributeIterator elementAttributes = new AttributeIterator();
        // Reused across every RandomizeTime attribute through CreateOrReuse, like the sequences in
        // WriteSignatureAndConfigColumns.
        XmlQueryItemSequence randomizeSeconds = null;
        NodeKindContentIterator childElements = new NodeKindContentIterator();
        AttributeIterator childAttributes = new AttributeIterator();
        XmlQueryOutput output = runtime.Output;
        // Matches the same node set as the first loop in WriteSignatureAndConfigColumns, so the
        // attributes and the element children of one node appear in the same list.
        for (signatures.Create(root, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1)); signatures.MoveNext();)
        {
            for (signatureElements.Create(signatures.Current, XPathNodeType.Element); signatureElements.MoveNext();)
            {
                // Text: <LI>
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                // Text: <I>
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                {
                    string prefix = signatureElements.Current.Prefix;
                    string localName = signatureElements.Current.LocalName;
                    output.WriteStringUnchecked((prefix.Length == 0 ? localName : prefix + ":" + localName));
                }
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                // Text: <UL>
                output.WriteStartElementLocalName("UL");
                for (elementAttributes.Create(signatureElements.Current); elementAttributes.MoveNext();)
                {
                    // Text: <LI>
                    output.WriteStartElementLocalName("LI");
                    output.StartElementContentUnchecked();
                    // Text: <I>
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    {
                        string prefix2 = elementAttributes.Current.Prefix;
                        string localName2 = elementAttributes.Current.LocalName;
                        output.WriteStringUnchecked((prefix2.Length == 0 ? localName2 : prefix2 + ":" + localName2));
                    }
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(elementAttributes.Current.Value);
                    {
                        string prefix3 = elementAttributes.Current.Prefix;
                        string localName3 = elementAttributes.Current.LocalName;
                        // RandomizeTime gets the same minutes-to-seconds suffix as RetryWindow.
                        // For example, "30" becomes 1800.0 seconds for WriteDuration.
                        if (string.Equals((prefix3.Length == 0 ? localName3 : prefix3 + ":" + localName3), "RandomizeTime"))
                        {
                            // Text:  minutes
                            output.WriteStringUnchecked(" minutes ");
                            // Text: <I>
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            randomizeSeconds = XmlQueryItemSequence.CreateOrReuse(randomizeSeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(elementAttributes.Current.Value) * 60.0, 1, runtime));
                            WriteDuration(runtime, randomizeSeconds, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                    }
                    output.WriteEndElement();
                }
                // Text: </UL>
                output.WriteEndElement();
                // Iterates over the element children of the current element, which are
                // grandchildren of the matched node. Each one gets its own UL containing a single
                // LI, so two grandchildren produce two sibling lists.
                for (childElements.Create(signatureElements.Current, XPathNodeType.Element); childElements.MoveNext();)
                {
                    // Text: <UL>
                    output.WriteStartElementUnchecked("UL");
                    output.StartElementContentUnchecked();
                    // Text: <LI>
                    output.WriteStartElementUnchecked("LI");
                    output.StartElementContentUnchecked();
                    // Text: <I>
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    {
                        string prefix4 = childElements.Current.Prefix;
                        string localName4 = childElements.Current.LocalName;
                        output.WriteStringUnchecked((prefix4.Length == 0 ? localName4 : prefix4 + ":" + localName4));
                    }
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    // Text: <UL>
                    output.WriteStartElementLocalName("UL");
                    // Lists each attribute of the grandchild as "name: value" with no unit
                    // conversion. A grandchild with no attributes leaves this inner UL empty.
                    for (childAttributes.Create(childElements.Current); childAttributes.MoveNext();)
                    {
                        // Text: <LI>
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        // Text: <I>
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        {
                            string prefix5 = childAttributes.Current.Prefix;
                            string localName5 = childAttributes.Current.LocalName;
                            output.WriteStringUnchecked((prefix5.Length == 0 ? localName5 : prefix5 + ":" + localName5));
                        }
                        output.WriteStringUnchecked(": ");
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(childAttributes.Current.Value);
                        output.WriteEndElement();
                    }
                    // Three closes in this order unwind the inner UL, the LI and the outer UL
                    // opened for this grandchild. Changing the order would mismatch the nesting.
                    output.WriteEndElement();
                    output.WriteEndElementUnchecked("LI");
                    // Text: </UL>
                    output.WriteEndElementUnchecked("UL");
                }
                // Closes the LI opened for the signature element, after its attribute list and all
                // of its grandchild lists.
                output.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Writes a "LiveUpdate Servers:" list item followed by a table with seven columns and one row
    /// per server-list node. It writes nothing at all when no such node exists. The list parameters
    /// are not read here.
    /// </summary>
    private static void WriteLiveUpdateServers(XmlQueryRuntime runtime, XPathNavigator root, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink) {
        ElementContentIterator updateConfigs = new ElementContentIterator();
        ElementContentIterator serverLists = new ElementContentIterator();
        ElementContentIterator rowConfigs = new ElementContentIterator();
        ElementContentIterator rowServers = new ElementContentIterator();
        // One navigator per column. Each is moved onto an attribute during its cell, so it is
        // handed back to SyncToNavigator together with the current server node on the next row
        // before the next lookup.
        XPathNavigator nameNav = null, descriptionNav = null, protocolNav = null, urlNav = null, encryptNav = null, userNav = null, passwordNav = null;
        XmlQueryOutput output = runtime.Output;
        bool hasServerList = false;
        // Probes for existence before anything is written. The loop stops at the first config node
        // that has at least one server-list child, which avoids emitting a header and an empty
        // table.
        updateConfigs.Create(root, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
        while (!hasServerList && updateConfigs.MoveNext())
        {
            serverLists.Create(updateConfigs.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1));
            hasServerList = serverLists.MoveNext();
        }
        // An early return at this point leaves the output untouched, so callers get no heading and
        // no table when there are no servers.
        if (!hasServerList)
            return;
        // Text: <LI>
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("LiveUpdate Servers:");
        output.WriteEndElement();
        // Text: <TABLE class="fwtable">
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("fwtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: Name
        output.WriteStringUnchecked("Name");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: Description
        output.WriteStringUnchecked("Description");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: Protocol
        output.WriteStringUnchecked("Protocol");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: URL
        output.WriteStringUnchecked("URL");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: Encrypt
        output.WriteStringUnchecked("Encrypt");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: UserName
        output.WriteStringUnchecked("UserName");
        output.WriteEndElementUnchecked("TH");
        // Text: <TH>
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        // Text: Password
        output.WriteStringUnchecked("Password");
        output.WriteEndElementUnchecked("TH");
        // Goes through every config node and every server-list child of each one, writing one TR
        // per server. Servers from several config nodes end up in one table.
        for (rowConfigs.Create(root, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1)); rowConfigs.MoveNext();)
        {
            for (rowServers.Create(rowConfigs.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1)); rowServers.MoveNext();)
            {
                // Text: <TR>
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                // If the server node lacks the attribute, MoveToAttribute returns false and the
                // cell gets an empty string followed by the line break.
                nameNav = SyncToNavigator(nameNav, rowServers.Current);
                output.WriteStringUnchecked((nameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? nameNav.Value : ""));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                descriptionNav = SyncToNavigator(descriptionNav, rowServers.Current);
                // The Description cell writes the attribute followed directly by the server
                // element's own string value, with no separator. For example, an attribute "Main"
                // and text "Primary" render as "MainPrimary".
                output.WriteStringUnchecked((descriptionNav.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) ? descriptionNav.Value : ""));
                output.WriteStringUnchecked(rowServers.Current.Value);
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                protocolNav = SyncToNavigator(protocolNav, rowServers.Current);
                // The Protocol, URL, Encrypt and UserName cells each follow the same pattern: the
                // attribute value, or an empty string when the attribute is missing, then a BR.
                output.WriteStringUnchecked((protocolNav.MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1)) ? protocolNav.Value : ""));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                urlNav = SyncToNavigator(urlNav, rowServers.Current);
                output.WriteStringUnchecked((urlNav.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1)) ? urlNav.Value : ""));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                encryptNav = SyncToNavigator(encryptNav, rowServers.Current);
                output.WriteStringUnchecked((encryptNav.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? encryptNav.Value : ""));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                userNav = SyncToNavigator(userNav, rowServers.Current);
                output.WriteStringUnchecked((userNav.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? userNav.Value : ""));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: <TD>
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                passwordNav = SyncToNavigator(passwordNav, rowServers.Current);
                // The password text is never written. Instead, the cell shows asterisks taken from
                // a 20-character string, as many as the password's length, through XSLT substring
                // starting at 1. For example, length 8 gives eight asterisks, length 25 gives all
                // 20, and a missing attribute gives length 0 and an empty cell.
                output.WriteStringUnchecked(XsltFunctions.Substring("********************", 1.0, XsltConvert.ToDouble((passwordNav.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? passwordNav.Value : "").Length)));
                // Text: <BR/>
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                // Text: </TD>
                output.WriteEndElementUnchecked("TD");
                // Text: </TR>
                output.WriteEndElementUnchecked("TR");
            }
        }
        // Text: </TABLE>
        output.WriteEndElement();
    }
}
