/*
 * Builds part of an HTML report from an XML document through the XSLT runtime's output writer.
 * ApplyTemplates picks an action for each node by its element name: two names go to WriteProfile
 * and WriteLocation, eleven other names are dropped along with their subtree, and any other node
 * either copies its text or recurses into its children. WriteAutoLocationCell writes one table
 * cell that lists a label for each condition element that HasLocationCondition finds under the
 * context. Names are given as indices that GetAtomizedName and IsQNameEqual resolve, so the
 * numbers must match the runtime's name table.
 */
#pragma warning disable 1591

using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.Collections.Generic;


public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Returns true as soon as any child element of context named by index 227 has a child element
    /// named by conditionName. It returns false when there is no such parent or no match under any
    /// parent. Both names use namespace index 1.
    /// </summary>
    private static bool HasLocationCondition(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, int conditionName) {
        System.Xml.Xsl.Runtime.ElementContentIterator parents = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator conditions = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        parents.Create(context, runtime.GetAtomizedName(227), runtime.GetAtomizedName(1));
        while (parents.MoveNext()) {
            // The conditions iterator is created again for each parent, so a match under a later
            // parent is still found after earlier parents had none.
            conditions.Create(parents.Current, runtime.GetAtomizedName(conditionName), runtime.GetAtomizedName(1));
            if (conditions.MoveNext()) {
                return true;
            }
        }
        return false;
    }
    
    /// <summary>
    /// Labels are written in a fixed order, each with a trailing comma and space except the last.
    /// For example, if only conditions 500 and 505 exist, the link text is "IP Address, Connection
    /// Type, ". Each check scans the children of context again.
    /// </summary>
    private static void WriteAutoLocationCell(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("loc");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("A");
        output.WriteStartAttributeUnchecked("HREF");
        output.WriteStringUnchecked("#ALS");
        output.WriteEndAttributeUnchecked();
        if (HasLocationCondition(runtime, context, 228)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Host Integrity, ");
        }
        if (HasLocationCondition(runtime, context, 500)) {
            output.WriteString("IP Address, ");
        }
        if (HasLocationCondition(runtime, context, 501)) {
            output.WriteString("Gateway Address, ");
        }
        if (HasLocationCondition(runtime, context, 502)) {
            output.WriteString("WINS Server, ");
        }
        if (HasLocationCondition(runtime, context, 503)) {
            output.WriteString("DNS Server, ");
        }
        if (HasLocationCondition(runtime, context, 504)) {
            output.WriteString("DHCP Server, ");
        }
        if (HasLocationCondition(runtime, context, 505)) {
            output.WriteString("Connection Type, ");
        }
        if (HasLocationCondition(runtime, context, 506)) {
            output.WriteString("SEPM Connection, ");
        }
        if (HasLocationCondition(runtime, context, 507)) {
            output.WriteString("TPM Device, ");
        }
        if (HasLocationCondition(runtime, context, 508)) {
            output.WriteString("DNS Lookup, ");
        }
        if (HasLocationCondition(runtime, context, 509)) {
            output.WriteString("Registry Key, ");
        }
        if (HasLocationCondition(runtime, context, 510)) {
            output.WriteString("Wireless SSID, ");
        }
        if (HasLocationCondition(runtime, context, 511)) {
            output.WriteString("NIC Description, ");
        }
        if (HasLocationCondition(runtime, context, 512)) {
            output.WriteString("DNS Suffix, ");
        }
        if (HasLocationCondition(runtime, context, 513)) {
            output.WriteString("ICMP Ping");
        }
        // The BR element is written before the A end tag, so the line break falls inside the link.
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("A");
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Applies the default templates. Element names 514 and 128 go to WriteProfile and WriteLocation (cases 0 and 1), and
    /// the names of cases 2 to 12 match templates that write nothing.
    /// </summary>
    private static void ApplyTemplates(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ContentIterator children = default(System.Xml.Xsl.Runtime.ContentIterator);
        // Name checks run from 483 inward to 514, and the first match picks the case. For example,
        // an element named 227 gives 9, while a non-element or an unmatched name gives -1 and
        // falls to the default branch.
        switch ((context.NodeType != System.Xml.XPath.XPathNodeType.Element) ? -1 : (!runtime.IsQNameEqual(context, 483, 1)) ? (!runtime.IsQNameEqual(context, 170, 1)) ? (!runtime.IsQNameEqual(context, 394, 1)) ? (!runtime.IsQNameEqual(context, 227, 1)) ? (!runtime.IsQNameEqual(context, 17, 1)) ? (!runtime.IsQNameEqual(context, 411, 1)) ? (!runtime.IsQNameEqual(context, 427, 1)) ? (!runtime.IsQNameEqual(context, 409, 1)) ? (!runtime.IsQNameEqual(context, 13, 1)) ? (!runtime.IsQNameEqual(context, 4, 1)) ? (!runtime.IsQNameEqual(context, 0, 1)) ? (!runtime.IsQNameEqual(context, 128, 1)) ? (!runtime.IsQNameEqual(context, 514, 1)) ? -1 : 0 : 1 : 2 : 3 : 4 : 5 : 6 : 7 : 8 : 9 : 10 : 11 : 12) {
            case 0:
                WriteProfile(runtime, context);
                return;
            case 1:
                WriteLocation(runtime, context);
                return;
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
                break;
            default:
                // Bit n of each mask stands for XPathNodeType value n. 508 covers Attribute
                // through Comment, so only Root and Element recurse here, visiting each child in
                // document order.
                if ((1 << (int)context.NodeType & 508) == 0) {
                    children.Create(context);
                    while (children.MoveNext()) {
                        ApplyTemplates(runtime, children.Current);
                    }
                } else if ((1 << (int)context.NodeType & 395) == 0) {
                    output.WriteString(context.Value);
                }
                break;
        }
    }
}

#pragma warning restore 1591
