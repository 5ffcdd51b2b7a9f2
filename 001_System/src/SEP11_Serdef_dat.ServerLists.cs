/*
 * Renders the server lists found under an XML node as one HTML table cell, streaming elements
 * straight to the runtime's XmlQueryOutput in document order instead of building a tree.
 * WriteServerListsCell walks three nested levels of child elements: server lists, their groups,
 * and each group's servers. Each level is chosen by atomized names from the runtime, and
 * attributes of each node become text, with an empty string wherever an attribute is missing.
 * Every start call has a matching end call, so the HTML stays well formed only if that pairing and
 * nesting survive any edit. The second method writes nothing and passes the same inputs on to
 * another cell writer.
 */
using System.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections;
using System.Collections.Generic;

public static partial class SEP11_Serdef_dat {
    
    
    /// <summary>
    /// Writes one TD holding a UL. Each server list becomes an LI with an italic label, and each of
    /// its groups becomes a following LI with a bold name and a table with one row per server.
    /// </summary>
    private static void WriteServerListsCell(XmlQueryRuntime runtime, XPathNavigator contextNode, IList<XPathNavigator> CommLink, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink) {
      // Takes the shared writer once. Every later call appends to it in order, so the sequence of
      // calls is itself the structure of the HTML.
      XmlQueryOutput output = runtime.Output;
      // The outer TD and UL use the checked start calls and are closed by the two plain
      // WriteEndElement calls at the end, so those two pairs must stay matched.
      output.WriteStartElementLocalName("TD");
      output.WriteStartElementLocalName("UL");
        ElementContentIterator serverListIterator = new ElementContentIterator();
        // Walks child elements of contextNode named by atomized index 196. Index 1 is passed as
        // the namespace argument for every element and attribute lookup in this method, so all of
        // them share one namespace.
        serverListIterator.Create(contextNode, runtime.GetAtomizedName(196), runtime.GetAtomizedName(1));
        // Navigators start null and are reassigned from SyncToNavigator at each use, so one
        // variable per attribute is reused across every loop pass.
        XPathNavigator listNameNav = null;
        // The group and server iterators are allocated once and re-seated with Create on each new
        // parent node before MoveNext is called.
        ElementContentIterator serverGroupIterator = new ElementContentIterator();
        XPathNavigator groupNameNav = null;
        ElementContentIterator serverIterator = new ElementContentIterator();
        XPathNavigator addressNav = null;
        XPathNavigator protocolNav = null;
        XPathNavigator protocolCheckNav = null;
        XPathNavigator httpPortNav = null;
        XPathNavigator httpsPortNav = null;
        XPathNavigator verifySignaturesNav = null;
        XPathNavigator httpsVerifyCANav = null;
        // With zero server lists, only an empty UL is written inside the TD.
        while (serverListIterator.MoveNext()) {
          output.WriteStartElementLocalName("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked("Server List: ");
          output.WriteEndElementUnchecked("I");
          // MoveToAttribute returns false when the attribute at index 14 is absent, and the
          // conditional then writes an empty string, so such a list shows only its label.
          output.WriteStringUnchecked(((listNameNav = SyncToNavigator(listNameNav, serverListIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? listNameNav.Value : "");
          // Closes the server-list LI before any groups are written, so each group LI becomes a
          // sibling of it in the same UL rather than a child.
          output.WriteEndElement();
          // Re-seats the group iterator on the current server list. A list with no groups writes
          // only its label LI.
          serverGroupIterator.Create(serverListIterator.Current, runtime.GetAtomizedName(197), runtime.GetAtomizedName(1));
          while (serverGroupIterator.MoveNext()) {
            output.WriteStartElementUnchecked("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("B");
            output.StartElementContentUnchecked();
            // Group names use the same attribute index 14 as list names, with the same
            // empty-string fallback.
            output.WriteStringUnchecked(((groupNameNav = SyncToNavigator(groupNameNav, serverGroupIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? groupNameNav.Value : "");
            output.WriteEndElementUnchecked("B");
            output.WriteStartElementUnchecked("UL");
            output.StartElementContentUnchecked();
            // Each group gets its own TABLE of class fwtable inside a nested UL. The six header
            // cells below are written directly into the table with no enclosing TR.
            output.WriteStartElementUnchecked("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("fwtable");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("Address");
              output.WriteEndElementUnchecked("TH");
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("Protocol");
              output.WriteEndElementUnchecked("TH");
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("HttpPort");
              output.WriteEndElementUnchecked("TH");
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("HttpsPort");
              output.WriteEndElementUnchecked("TH");
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("VerifySignatures");
              output.WriteEndElementUnchecked("TH");
              output.WriteStartElementUnchecked("TH");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("HttpsVerifyCA");
              output.WriteEndElementUnchecked("TH");
            // A group with no servers still gets a table holding the six header cells and no data
            // rows.
            serverIterator.Create(serverGroupIterator.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
            while (serverIterator.MoveNext()) {
              output.WriteStartElementUnchecked("TR");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("TD");
              output.StartElementContentUnchecked();
              // Each data cell writes its attribute value, or an empty string, followed by an
              // empty BR. The six cells follow the order of the six headers, so a new column needs
              // a TH and a TD at matching positions.
              output.WriteStringUnchecked(((addressNav = SyncToNavigator(addressNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(199), runtime.GetAtomizedName(1))) ? addressNav.Value : "");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              output.WriteStartElementUnchecked("TD");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(((protocolNav = SyncToNavigator(protocolNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1))) ? protocolNav.Value : "");
              // A second navigator checks the same protocol attribute again. When the attribute is
              // present, the value written just above stands alone; when it is absent, the empty
              // string above is followed by HTTP. For example, a server with protocol HTTPS shows
              // HTTPS, and a server without the attribute shows HTTP.
              if ((protocolCheckNav = SyncToNavigator(protocolCheckNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1))) {
              }
              else
                output.WriteStringUnchecked("HTTP");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              // The two port cells and the two verification cells carry class cen, while the
              // address and protocol cells carry no class.
              output.WriteStartElementUnchecked("TD");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("cen");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              // A missing port attribute leaves the cell with only its BR. No default is filled in
              // here, unlike the protocol cell.
              output.WriteStringUnchecked(((httpPortNav = SyncToNavigator(httpPortNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(201), runtime.GetAtomizedName(1))) ? httpPortNav.Value : "");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              output.WriteStartElementUnchecked("TD");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("cen");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(((httpsPortNav = SyncToNavigator(httpsPortNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1))) ? httpsPortNav.Value : "");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              output.WriteStartElementUnchecked("TD");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("cen");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(((verifySignaturesNav = SyncToNavigator(verifySignaturesNav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(203), runtime.GetAtomizedName(1))) ? verifySignaturesNav.Value : "");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              output.WriteStartElementUnchecked("TD");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("cen");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              // The last column reads attribute index 204. Its position must stay last to line up
              // with the HttpsVerifyCA header.
              output.WriteStringUnchecked(((httpsVerifyCANav = SyncToNavigator(httpsVerifyCANav, serverIterator.Current)).MoveToAttribute(runtime.GetAtomizedName(204), runtime.GetAtomizedName(1))) ? httpsVerifyCANav.Value : "");
              output.WriteStartElementUnchecked("BR");
              output.StartElementContentUnchecked();
              output.WriteEndElementUnchecked("BR");
              output.WriteEndElementUnchecked("TD");
              // Ends one server row. The loop then advances to the next server element of the same
              // group.
              output.WriteEndElementUnchecked("TR");
            }
            // Closes, in reverse order of opening, the table, the nested UL and the group LI.
            // Changing this order would break the nesting of the written HTML.
            output.WriteEndElementUnchecked("TABLE");
            output.WriteEndElementUnchecked("UL");
            output.WriteEndElementUnchecked("LI");
          }
        }
      // Closes the UL and then the TD opened at the top of the method, after every server list has
      // been written.
      output.WriteEndElement();
      output.WriteEndElement();
    }
    
    /// <summary>
    /// Only forwards to WriteManagementServerCell with the same runtime, context node and link lists given in reverse
    /// order, writing nothing itself.
    /// </summary>
    private static void ForwardToManagementServerCell(XmlQueryRuntime runtime, XPathNavigator contextNode, IList<XPathNavigator> HIDLink, IList<XPathNavigator> MacIPSLink, IList<XPathNavigator> IPSLink, IList<XPathNavigator> LinuxExluLink, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> MacExluLink, IList<XPathNavigator> GEMLink, IList<XPathNavigator> MEMLink, IList<XPathNavigator> CurrentLocation, IList<XPathNavigator> LICLink, IList<XPathNavigator> LocationAVXpEmb, IList<XPathNavigator> ExCommLink) {
      XmlQueryOutput output = runtime.Output;
      // Arguments match by position, not by name, so ExCommLink fills the first list slot and
      // HIDLink the last. Since every list has the same type, swapping two here would compile and
      // silently hand the callee the wrong lists.
      WriteManagementServerCell(runtime, contextNode, ExCommLink, LocationAVXpEmb, LICLink, CurrentLocation, MEMLink, GEMLink, MacExluLink, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink, ExluLink, LinuxExluLink, IPSLink, MacIPSLink, HIDLink);
    }
}
