/*
 * Renders part of an HTML report as one table row. WriteCommServerGroups opens a TR and writes two
 * cells. Each cell lists, as name and value items, the attributes of the current node's child
 * elements with one of two names. It then hands the same node and node lists through
 * ForwardToServerLists to WriteServerListsCell, and closes the row only after that returns. All
 * writing goes through the single runtime.Output writer, so the order of calls decides where each
 * element lands. The Forward methods do no work of their own; they only reorder the same-typed
 * lists for the method they call.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// This only forwards to WriteExploitMitigationLinks. Every list has the same type, so the argument order is checked by
    /// position alone: swapping two lists still compiles and silently passes the wrong node set.
    /// Note that the order here is the reverse of this method's own parameter list.
    /// </summary>
    private static void ForwardToExploitMitigationLinks(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> CommLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> HISCriptLink) {
        XmlQueryOutput output = runtime.Output;
        // The argument order here is CommLink through ExCommLink, then HISCriptLink last in this
        // method's own parameters, which maps onto WriteExploitMitigationLinks's
        // HISCriptLink-first order. HISCriptLink is carried by none of the other methods in this
        // file.
        WriteExploitMitigationLinks(runtime, current, HISCriptLink, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink, CommLink);
    }
    
    /// <summary>
    /// This only forwards to WriteCommServerGroups, with the list order reversed against its own parameters. Keep each
    /// argument lined up with WriteCommServerGroups's parameter of the same name.
    /// </summary>
    private static void ForwardToCommServerGroups(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // The lists arrive ExCommLink first and leave CommLink first, which is the order
        // WriteCommServerGroups declares; current is passed through unchanged.
        WriteCommServerGroups(runtime, current, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
    }
    
    /// <summary>
    /// Writes one TR holding two list cells built from the current node's children, then lets
    /// WriteServerListsCell add its output inside the same row. This method reads none of the node
    /// lists; each one is only passed on to ForwardToServerLists, so their contents never change
    /// the two cells written here.
    /// </summary>
    private static void WriteCommServerGroups(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> CommLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink) {
        // The iterators are structs left at their default value; each Create call below positions
        // one on its input before its MoveNext loop starts.
        ElementContentIterator elementIterator = default(ElementContentIterator);
        AttributeIterator attributeIterator = default(AttributeIterator);
        // There is one cached sequence per annotated attribute name. Each stays null until its
        // name first matches, and CreateOrReuse then refills that same object on later matches
        // across all elements.
        XmlQueryNodeSequence pushSequence = default(XmlQueryNodeSequence), pullSequence = default(XmlQueryNodeSequence), randomizationSequence = default(XmlQueryNodeSequence), cmdStateSequence = default(XmlQueryNodeSequence), logSequence = default(XmlQueryNodeSequence), opStateSequence = default(XmlQueryNodeSequence);
        ElementContentIterator secondElementIterator = default(ElementContentIterator);
        AttributeIterator secondAttributeIterator = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        // The TR opened here is closed only at the end of this method, after ForwardToServerLists runs, so any cells
        // ForwardToServerLists writes land inside this row. Moving ForwardToServerLists after the final WriteEndElement would put its
        // output outside the row.
        output.WriteStartElementLocalName("TR");
        // This ends the TR start tag, so no attribute can be added to the row after this call;
        // only child content follows.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.WriteStartElementLocalName("UL");
        // This walks, in document order, the child elements of current whose local name and
        // namespace are the runtime's atomized name entries 194 and 1.
        elementIterator.Create(current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
        while (elementIterator.MoveNext()) {
            // Each matching element adds one LI per attribute, in attribute order. An element with
            // no attributes adds nothing, and if no element matches, the UL is still written
            // empty, so the row always gets this cell.
            attributeIterator.Create(elementIterator.Current);
            while (attributeIterator.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                // The italic label is the attribute's qualified name followed by a colon and a
                // space, and the raw value follows outside the italics. For example,
                // PushHeartbeatSeconds="300" gives an italic "PushHeartbeatSeconds: ", then 300,
                // then the suffix added by the matching block below.
                output.WriteStringUnchecked(QualifiedName(attributeIterator.Current));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(attributeIterator.Current.Value);
                // The six name checks are separate ifs, but the names all differ, so at most one
                // block runs for each attribute; any other attribute gets only its name and value.
                // A matching block appends " seconds " and then an italic, parenthesised
                // WriteDuration rendering of the same attribute, still inside the open LI.
                if (string.Equals(QualifiedName(attributeIterator.Current), "PushHeartbeatSeconds")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    // This wraps only the current attribute node as a one-item sequence for WriteDuration and
                    // reuses the object from any earlier match.
                    pushSequence = XmlQueryNodeSequence.CreateOrReuse(pushSequence, attributeIterator.Current);
                    WriteDuration(runtime, pushSequence, "");
                    output.WriteStringUnchecked(")");
                    // This closes the italic element that holds the parenthesised duration, not
                    // the LI, which stays open until all six checks have run.
                    output.WriteEndElement();
                }
                // This block and the four after it repeat the push layout exactly; they differ
                // only in the attribute name compared and the cached sequence passed to
                // WriteDuration.
                if (string.Equals(QualifiedName(attributeIterator.Current), "PullHeartbeatSeconds")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    pullSequence = XmlQueryNodeSequence.CreateOrReuse(pullSequence, attributeIterator.Current);
                    WriteDuration(runtime, pullSequence, "");
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                if (string.Equals(QualifiedName(attributeIterator.Current), "RandomizationRange")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    randomizationSequence = XmlQueryNodeSequence.CreateOrReuse(randomizationSequence, attributeIterator.Current);
                    WriteDuration(runtime, randomizationSequence, "");
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                if (string.Equals(QualifiedName(attributeIterator.Current), "UploadCmdStateHeartbeatSeconds")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    cmdStateSequence = XmlQueryNodeSequence.CreateOrReuse(cmdStateSequence, attributeIterator.Current);
                    WriteDuration(runtime, cmdStateSequence, "");
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                if (string.Equals(QualifiedName(attributeIterator.Current), "UploadLogHeartbeatSeconds")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    logSequence = XmlQueryNodeSequence.CreateOrReuse(logSequence, attributeIterator.Current);
                    WriteDuration(runtime, logSequence, "");
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                if (string.Equals(QualifiedName(attributeIterator.Current), "UploadOpStateHeartbeatSeconds")) {
                    output.WriteStringUnchecked(" seconds ");
                    output.WriteStartElementLocalName("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked("(");
                    opStateSequence = XmlQueryNodeSequence.CreateOrReuse(opStateSequence, attributeIterator.Current);
                    WriteDuration(runtime, opStateSequence, "");
                    output.WriteStringUnchecked(")");
                    output.WriteEndElement();
                }
                // This closes the LI opened at the top of this attribute's pass. It has to come
                // after all six checks, or a duration suffix would be written outside its list
                // item.
                output.WriteEndElement();
            }
        }
        // This closes the first UL; the enclosing first TD is then closed by name on the next
        // line.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("TD");
        // The second cell repeats the LI layout for child elements with a different name, but it
        // writes plain name and value pairs with no duration suffix. An attribute such as
        // PushHeartbeatSeconds="300" shows here only as the italic label followed by 300.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartElementLocalName("UL");
        // This pass uses its own iterators and matches child elements whose local name is atomized
        // entry 195, in the same namespace entry 1 as the first pass. As in the first cell, no
        // match still yields an empty UL inside the TD.
        secondElementIterator.Create(current, runtime.GetAtomizedName(195), runtime.GetAtomizedName(1));
        while (secondElementIterator.MoveNext()) {
            secondAttributeIterator.Create(secondElementIterator.Current);
            while (secondAttributeIterator.MoveNext()) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(QualifiedName(secondAttributeIterator.Current));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                // The value is written right after the closed italic label, with nothing between
                // them beyond the label's own ": ".
                output.WriteStringUnchecked(secondAttributeIterator.Current.Value);
                output.WriteEndElement();
            }
        }
        // This closes the second UL, which must happen before its TD is closed by name.
        output.WriteEndElement();
        // After this the row still holds only the two cells above. The row itself stays open until
        // ForwardToServerLists returns.
        output.WriteEndElementUnchecked("TD");
        // The lists are passed ExCommLink first because that is how ForwardToServerLists declares
        // them; it then restores the CommLink-first order for WriteServerListsCell.
        ForwardToServerLists(runtime, current, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink, CommLink);
        // This closes the TR opened at the start, so it must remain the final write of this
        // method; any output added after it would fall outside the row.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// This only forwards to WriteServerListsCell, reordering the lists. As elsewhere, a misplaced argument compiles
    /// without error.
    /// </summary>
    private static void ForwardToServerLists(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> ExCommLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> LICLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> MEMLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> CommLink) {
        XmlQueryOutput output = runtime.Output;
        // current is passed on unchanged, so WriteServerListsCell sees the same context node from
        // which the two list cells were built.
        WriteServerListsCell(runtime, current, CommLink, HIDLink, MacIPSLink, IPSLink, LinuxExluLink, ExluLink, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink, MacExluLink, GEMLink, MEMLink, CurrentLocation, LICLink, LocationAVXpEmb, ExCommLink);
    }
}
