/*
 * Builds parts of an HTML report from an XML tree by writing straight to the XSLT runtime output.
 * WriteProcessBehaviorLogRow and WriteLoopIntervalsRow each emit one table row: they scan child
 * elements by atomized name, take one attribute value from the first child that carries it, and
 * write it into TD cells. Time values are also passed to WriteDuration for an italic,
 * parenthesized form. WriteCriterionDetails writes inline markup for a single node, with the
 * layout chosen by the node's qualified name. Every element is written in a strict order that the
 * unchecked writer calls depend on: start the element, write its attributes, start its content,
 * write the content, then end it.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
/// <summary>
/// Writes one TR with a fixed label cell and four value cells. Every value comes from attributes on
/// children of current that are selected by the atomized name at index 429. The first two cells
/// hold plain values. The last two also get a " seconds (...)" suffix built by WriteDuration when
/// their attribute exists.
/// </summary>
private static void WriteProcessBehaviorLogRow(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
    // One struct iterator serves every scan below. Each Create call resets it to the first
    // matching child of current, so each lookup sees all children again, whatever an earlier loop
    // consumed.
    System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.XmlQueryNodeSequence startSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    System.Xml.Xsl.Runtime.XmlQueryNodeSequence endSequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("TR");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("TD");
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked("Process / Behavior");
    output.WriteEndElementUnchecked("TD");
    output.WriteStartElementUnchecked("TD");
    // The class attribute has to be written after the element start and before
    // StartElementContentUnchecked. Moving it after the content start would break the order the
    // unchecked writer relies on.
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("num");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // Lookup pattern used for each cell: walk the matching children in document order and take the
    // attribute from the first child that has it, then break. For children A (no attribute), B
    // (value 5) and C (value 7) the cell shows 5. If no child has it, the empty string is written
    // and the cell holds only the BR.
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    string firstCount = "";
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(450), runtime.GetAtomizedName(1))) {
            firstCount = attributeNavigator.Value;
            break;
        }
    }
    output.WriteStringUnchecked(firstCount);
    // Each value cell ends with an empty BR element before its TD is closed.
    output.WriteStartElementUnchecked("BR");
    output.StartElementContentUnchecked();
    output.WriteEndElementUnchecked("BR");
    output.WriteEndElementUnchecked("TD");
    output.WriteStartElementUnchecked("TD");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("num");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // This scan is the same as the first cell's but looks for a different attribute, so the two
    // counts may come from different children.
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    string secondCount = "";
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(451), runtime.GetAtomizedName(1))) {
            secondCount = attributeNavigator.Value;
            break;
        }
    }
    output.WriteStringUnchecked(secondCount);
    output.WriteStartElementUnchecked("BR");
    output.StartElementContentUnchecked();
    output.WriteEndElementUnchecked("BR");
    output.WriteEndElementUnchecked("TD");
    output.WriteStartElementUnchecked("TD");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("cen");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // Third cell: the start-time attribute value is written raw. A separate scan below decides
    // whether the suffix follows it.
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    string startTime = "";
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(452), runtime.GetAtomizedName(1))) {
            startTime = attributeNavigator.Value;
            break;
        }
    }
    output.WriteStringUnchecked(startTime);
    // The existence check repeats the scan instead of testing startTime for emptiness. A child
    // whose attribute is present but empty therefore still gets the " seconds (...)" suffix after
    // an empty value.
    bool hasStartTime = false;
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(452), runtime.GetAtomizedName(1))) {
            hasStartTime = true;
            break;
        }
    }
    if (hasStartTime) {
        output.WriteStringUnchecked(" seconds ");
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("(");
        // CreateOrReuse recycles the sequence from an earlier call. Unlike the lookups above, this
        // loop collects every matching attribute, so WriteDuration receives all of them.
        startSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(startSequence);
        childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (childIterator.MoveNext()) {
            attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(452), runtime.GetAtomizedName(1))) {
                startSequence.AddClone(attributeNavigator);
            }
        }
        // The raw value is written first and the same value is passed to WriteDuration in italics inside
        // parentheses. Removing either write changes the visible layout of the cell.
        WriteDuration(runtime, startSequence, "");
        output.WriteStringUnchecked(")");
        output.WriteEndElement();
    }
    output.WriteStartElementUnchecked("BR");
    output.StartElementContentUnchecked();
    output.WriteEndElementUnchecked("BR");
    output.WriteEndElementUnchecked("TD");
    output.WriteStartElementUnchecked("TD");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("cen");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // The fourth cell mirrors the third for the end-time attribute. It has its own endSequence, so
    // the start and end values are never collected into the same sequence.
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    string endTime = "";
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
            endTime = attributeNavigator.Value;
            break;
        }
    }
    output.WriteStringUnchecked(endTime);
    bool hasEndTime = false;
    childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
    while (childIterator.MoveNext()) {
        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
            hasEndTime = true;
            break;
        }
    }
    if (hasEndTime) {
        output.WriteStringUnchecked(" seconds ");
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("(");
        // As with startSequence, this loop has no break, so every child's matching attribute is
        // added, not only the first one.
        endSequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(endSequence);
        childIterator.Create(current, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (childIterator.MoveNext()) {
            attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
                endSequence.AddClone(attributeNavigator);
            }
        }
        WriteDuration(runtime, endSequence, "");
        output.WriteStringUnchecked(")");
        output.WriteEndElement();
    }
    output.WriteStartElementUnchecked("BR");
    output.StartElementContentUnchecked();
    output.WriteEndElementUnchecked("BR");
    output.WriteEndElementUnchecked("TD");
    // Closes the TR opened at the top. Every TD above was closed explicitly, so this end call
    // belongs to the row.
    output.WriteEndElement();

}


/// <summary>
/// Writes a row of loop-interval cells only when some entry has a child with atomized name 456 or
/// 457. Otherwise it returns without writing anything. Entries are children (name 128) of group
/// children (name 129) of current. Each entry gets one TD that holds a "DNS Query Loop" part for
/// name 456 and an "ICMP Ping Loop" part for name 457.
/// </summary>
private static void WriteLoopIntervalsRow(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
    System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.Xsl.Runtime.ElementContentIterator entryIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.Xsl.Runtime.ElementContentIterator loopIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
    // The two item sequences are recycled by CreateOrReuse for every entry instead of being
    // allocated per entry.
    System.Xml.Xsl.Runtime.XmlQueryItemSequence dnsSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
    System.Xml.Xsl.Runtime.XmlQueryItemSequence icmpSequence = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    bool hasLoops = false;
    groupIterator.Create(current, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
    // The !hasLoops guard stops the outer scan once any entry has a matching child. The inner
    // break only leaves the loop over entries.
    while (!hasLoops && groupIterator.MoveNext()) {
        entryIterator.Create(groupIterator.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
        while (entryIterator.MoveNext()) {
            loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(456), runtime.GetAtomizedName(1));
            if (loopIterator.MoveNext()) {
                hasLoops = true;
                break;
            }
        }
    }
    // The second pass searches for the 457 children, and only when no 456 child was found. Either
    // kind on its own is enough to emit the row.
    if (!hasLoops) {
        groupIterator.Create(current, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
        while (!hasLoops && groupIterator.MoveNext()) {
            entryIterator.Create(groupIterator.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
            while (entryIterator.MoveNext()) {
                loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(457), runtime.GetAtomizedName(1));
                if (loopIterator.MoveNext()) {
                    hasLoops = true;
                    break;
                }
            }
        }
    }
    if (!hasLoops) {
        return;
    }
    // The row carries class "bitsmall". Unlike the TR in WriteProcessBehaviorLogRow, its content
    // is not started with StartElementContentUnchecked; the checked WriteStartElementLocalName
    // calls for the cells follow directly.
    output.WriteStartElementLocalName("TR");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("bitsmall");
    output.WriteEndAttributeUnchecked();
    groupIterator.Create(current, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
    // Every entry in every group gets a TD with both labels, including entries that have only one
    // kind of loop child or none. A missing kind leaves just its label text.
    while (groupIterator.MoveNext()) {
        entryIterator.Create(groupIterator.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
        while (entryIterator.MoveNext()) {
            output.WriteStartElementLocalName("TD");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n\t\t\t\t\t\t\tDNS Query Loop: ");
            loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(456), runtime.GetAtomizedName(1));
            // This MoveNext is only an existence test. The iterator is created again before
            // reading, so the value scan starts from the first 456 child.
            if (loopIterator.MoveNext()) {
                loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(456), runtime.GetAtomizedName(1));
                string dnsTime = "";
                while (loopIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, loopIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(458), runtime.GetAtomizedName(1))) {
                        dnsTime = attributeNavigator.Value;
                        break;
                    }
                }
                // The attribute value is divided by 1000 before display. For example, 2500 becomes
                // 2.5 and is written with XPath number-to-string rules as "2.5". Under XPath
                // conversion, an empty value becomes NaN.
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(dnsTime) / 1000));
                output.WriteStringUnchecked(" seconds ");
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("(");
                loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(456), runtime.GetAtomizedName(1));
                // This re-reads the same attribute from the same first child, so dnsItemTime holds
                // the same text as dnsTime.
                string dnsItemTime = "";
                while (loopIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, loopIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(458), runtime.GetAtomizedName(1))) {
                        dnsItemTime = attributeNavigator.Value;
                        break;
                    }
                }
                // The same seconds value is wrapped as an atomic item so WriteDuration can format it for the
                // italic part. The plain value above uses XPath string conversion.
                dnsSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(dnsSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(dnsItemTime) / 1000, 1, runtime));
                WriteDuration(runtime, dnsSequence, "");
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // The BR separates the DNS part from the ICMP part inside the same TD.
            output.WriteStartElementUnchecked("BR");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("BR");
            output.WriteStringUnchecked("\n\t\t\t\t\t\t\tICMP Ping Loop: ");
            // The ICMP part repeats the DNS steps with child name 457 and the same attribute
            // (index 458).
            loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(457), runtime.GetAtomizedName(1));
            if (loopIterator.MoveNext()) {
                loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(457), runtime.GetAtomizedName(1));
                string icmpTime = "";
                while (loopIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, loopIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(458), runtime.GetAtomizedName(1))) {
                        icmpTime = attributeNavigator.Value;
                        break;
                    }
                }
                output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(icmpTime) / 1000));
                output.WriteStringUnchecked(" seconds ");
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("(");
                loopIterator.Create(entryIterator.Current, runtime.GetAtomizedName(457), runtime.GetAtomizedName(1));
                string icmpItemTime = "";
                while (loopIterator.MoveNext()) {
                    attributeNavigator = SyncToNavigator(attributeNavigator, loopIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(458), runtime.GetAtomizedName(1))) {
                        icmpItemTime = attributeNavigator.Value;
                        break;
                    }
                }
                // This is the same conversion as the DNS part. For example, 1500 becomes the
                // atomic double 1.5 that is passed to WriteDuration.
                icmpSequence = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(icmpSequence, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(icmpItemTime) / 1000, 1, runtime));
                WriteDuration(runtime, icmpSequence, "");
                output.WriteStringUnchecked(")");
                output.WriteEndElement();
            }
            // Closes this entry's TD, which was opened with the checked call at the top of the
            // entry loop.
            output.WriteEndElement();
        }
    }
    // Closes the TR. It is reached only when hasLoops is true, so a TR is never left open or
    // written empty-handed.
    output.WriteEndElement();
}


/// <summary>
/// Writes inline markup for one criterion node, choosing the layout by its qualified name. The
/// qualified name is prefix:local, or the local name alone when there is no prefix. The node is
/// written as a registry value line, a registry key line, or a generic dump of its name, first
/// text, attributes and child elements. A Link node that passes both HostGroup checks writes
/// nothing.
/// </summary>
private static void WriteCriterionDetails(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
    System.Xml.XPath.XPathNavigator linkTypeNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator linkZoneNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator valuePathNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator valueTypeNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator valueDataNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator keyPathNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator keyPathLengthNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator keyExistsNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator keyPathOutputNavigator = default(System.Xml.XPath.XPathNavigator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    string linkPrefix = current.Prefix;
    string linkLocalName = current.LocalName;
    // Names are compared as exact strings, so a prefixed node such as x:Link does not match
    // "Link".
    if (string.Equals(linkPrefix.Length != 0 ? linkPrefix + ":" + linkLocalName : linkLocalName, "Link")) {
        // The early return needs all three tests to pass: the name is Link, attribute 56 equals
        // HostGroup, and attribute 464 equals HostGroupZone. A Link node that fails any test falls
        // through to the generic branch at the end.
        if ((linkTypeNavigator = SyncToNavigator(linkTypeNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
            if (string.Equals(linkTypeNavigator.Value, "HostGroup")) {
                if ((linkZoneNavigator = SyncToNavigator(linkZoneNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(464), runtime.GetAtomizedName(1))) {
                    if (string.Equals(linkZoneNavigator.Value, "HostGroupZone")) {
                        return;
                    }
                }
            }
        }
    }
    string valuePrefix = current.Prefix;
    string valueLocalName = current.LocalName;
    // The three name tests are separate ifs, not else-if. The last one excludes both registry
    // names, so a node that reaches this point is written by exactly one branch.
    if (string.Equals(valuePrefix.Length != 0 ? valuePrefix + ":" + valueLocalName : valueLocalName, "RegistryValue")) {
        // The value line is laid out as italic "RegistryValue: ", then HKLM\ and the valuePath
        // attribute, then italic " (valueType) ", then valueData, then the node's text in quotes.
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        string valueNamePrefix = current.Prefix;
        string valueNameLocal = current.LocalName;
        output.WriteStringUnchecked(valueNamePrefix.Length != 0 ? valueNamePrefix + ":" + valueNameLocal : valueNameLocal);
        output.WriteStringUnchecked(": ");
        output.WriteEndElement();
        output.WriteString("\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tHKLM\\");
        // A missing attribute leaves an empty string, and the fixed text around it is still
        // written. For example, with no path and no type the output reads "HKLM\" followed by an
        // italic " () ".
        string valuePath = "";
        if ((valuePathNavigator = SyncToNavigator(valuePathNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
            valuePath = valuePathNavigator.Value;
        }
        output.WriteString(valuePath);
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(" (");
        string valueType = "";
        if ((valueTypeNavigator = SyncToNavigator(valueTypeNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
            valueType = valueTypeNavigator.Value;
        }
        output.WriteStringUnchecked(valueType);
        output.WriteStringUnchecked(") ");
        output.WriteEndElement();
        string valueData = "";
        if ((valueDataNavigator = SyncToNavigator(valueDataNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
            valueData = valueDataNavigator.Value;
        }
        output.WriteString(valueData);
        output.WriteString("\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t \"");
        // current.Value is the node's string value, which joins all of its descendant text, not
        // only its first text child.
        output.WriteString(current.Value);
        output.WriteString("\"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
    }
    string keyPrefix = current.Prefix;
    string keyLocalName = current.LocalName;
    if (string.Equals(keyPrefix.Length != 0 ? keyPrefix + ":" + keyLocalName : keyLocalName, "RegistryKey")) {
        // The key line is laid out as an italic label, then "Exists:" and the attribute at index
        // 465, then HKLM\ and the path. Unlike the value branch, no quoted node text is written.
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        string keyNamePrefix = current.Prefix;
        string keyNameLocal = current.LocalName;
        output.WriteStringUnchecked(keyNamePrefix.Length != 0 ? keyNamePrefix + ":" + keyNameLocal : keyNameLocal);
        string keyPath = "";
        if ((keyPathNavigator = SyncToNavigator(keyPathNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
            keyPath = keyPathNavigator.Value;
        }
        string keyPathForLength = "";
        if ((keyPathLengthNavigator = SyncToNavigator(keyPathLengthNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
            keyPathForLength = keyPathLengthNavigator.Value;
        }
        // XPath substring starting at a position equal to the length returns only the last
        // character. For Software\Run\ (13 characters) it returns "\", so "Name" is not added. For
        // Software\Run it returns "n", and the label becomes RegistryKeyName. An empty path gives
        // "", which also adds "Name".
        if (!string.Equals(System.Xml.Xsl.Runtime.XsltFunctions.Substring(keyPath, System.Xml.Xsl.Runtime.XsltConvert.ToDouble(keyPathForLength.Length)), "\\")) {
            output.WriteStringUnchecked("Name");
        }
        output.WriteStringUnchecked("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t: ");
        output.WriteEndElement();
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Exists:");
        output.WriteEndElement();
        string keyExists = "";
        if ((keyExistsNavigator = SyncToNavigator(keyExistsNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(465), runtime.GetAtomizedName(1))) {
            keyExists = keyExistsNavigator.Value;
        }
        output.WriteString(keyExists);
        // A missing exists attribute still leaves the " , " separator, so the line reads "Exists:
        // , HKLM\" and then the path.
        output.WriteString(" , \n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tHKLM\\");
        string keyPathOutput = "";
        if ((keyPathOutputNavigator = SyncToNavigator(keyPathOutputNavigator, current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) {
            keyPathOutput = keyPathOutputNavigator.Value;
        }
        output.WriteString(keyPathOutput);
    }
    string otherPrefix = current.Prefix;
    string otherLocalName = current.LocalName;
    // This is the generic branch for every node that is not a RegistryValue or RegistryKey,
    // including Link nodes that passed through the HostGroup checks.
    if (!string.Equals(otherPrefix.Length != 0 ? otherPrefix + ":" + otherLocalName : otherLocalName, "RegistryValue")) {
        string otherKeyPrefix = current.Prefix;
        string otherKeyLocalName = current.LocalName;
        if (!string.Equals(otherKeyPrefix.Length != 0 ? otherKeyPrefix + ":" + otherKeyLocalName : otherKeyLocalName, "RegistryKey")) {
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            string nodePrefix = current.Prefix;
            string nodeLocalName = current.LocalName;
            output.WriteStringUnchecked(nodePrefix.Length != 0 ? nodePrefix + ":" + nodeLocalName : nodeLocalName);
            output.WriteStringUnchecked(": ");
            output.WriteEndElement();
            // Only the first text child is written. Text inside nested elements appears through
            // the element loop below instead.
            textIterator.Create(current, System.Xml.XPath.XPathNodeType.Text);
            string nodeText = "";
            if (textIterator.MoveNext()) {
                nodeText = textIterator.Current.Value;
            }
            output.WriteString(nodeText);
            // Each attribute becomes an italic "name: " followed by its value and a comma. The
            // last attribute is therefore also followed by a comma.
            attributeIterator.Create(current);
            while (attributeIterator.MoveNext()) {
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                string attributePrefix = attributeIterator.Current.Prefix;
                string attributeLocalName = attributeIterator.Current.LocalName;
                output.WriteStringUnchecked(attributePrefix.Length != 0 ? attributePrefix + ":" + attributeLocalName : attributeLocalName);
                output.WriteStringUnchecked(": ");
                output.WriteEndElement();
                output.WriteString(attributeIterator.Current.Value);
                output.WriteString(",\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            }
            // Each child element is written after a BR as its qualified name and string value.
            // That value includes all of the element's descendant text, so deeper elements are not
            // listed on their own.
            elementIterator.Create(current, System.Xml.XPath.XPathNodeType.Element);
            while (elementIterator.MoveNext()) {
                output.WriteStartElementLocalName("BR");
                output.WriteEndElement();
                output.WriteStartElementLocalName("I");
                output.StartElementContentUnchecked();
                string elementPrefix = elementIterator.Current.Prefix;
                string elementLocalName = elementIterator.Current.LocalName;
                output.WriteStringUnchecked(elementPrefix.Length != 0 ? elementPrefix + ":" + elementLocalName : elementLocalName);
                output.WriteStringUnchecked(": ");
                output.WriteEndElement();
                output.WriteString(elementIterator.Current.Value);
            }
        }
    }
}
}
