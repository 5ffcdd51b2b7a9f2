/*
 * Renders two parts of an HTML report from the XML under navigator, writing through the runtime's
 * XmlQueryOutput. WriteLinuxSignatureElements turns selected elements into nested LI/UL lists of
 * qualified names and attribute values, and sends a RandomizeTime attribute through WriteDuration.
 * WriteLinuxLiveUpdateServers writes a seven-column server table only when at least one matching
 * entry exists, masks the password column, and then always writes a Proxy heading and hands the
 * same navigator to WriteLinuxProxyTable. Neither method reads the long list of node-set
 * parameters; only the second forwards them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat {
  /// <summary>
  /// Walks each matching child of navigator and, for each element child of it, writes an LI holding
  /// the element's qualified name, a UL of its attributes, and then one nested list per grandchild
  /// element showing that grandchild's attributes. Grandchildren are one level deep only: their own
  /// element children are never visited. With no matches, nothing is written.
  /// </summary>
  private static void WriteLinuxSignatureElements(XmlQueryRuntime runtime, XPathNavigator navigator, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink) {
    XmlQueryOutput output = runtime.Output;
    // Shared by all loop iterations so that CreateOrReuse can refill one sequence for each
    // RandomizeTime value instead of building a new one each time.
    XmlQueryItemSequence sequence1 = null;
    ElementContentIterator iter1 = new ElementContentIterator();
    iter1.Create(navigator, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1));
    while (iter1.MoveNext())    {
      NodeKindContentIterator iter2 = new NodeKindContentIterator();
      iter2.Create(iter1.Current, XPathNodeType.Element);
      while (iter2.MoveNext())      {
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        XPathNavigator nav1 = iter2.Current;
        string text1 = nav1.Prefix;
        string text2 = nav1.LocalName;
        // A prefixed name prints as prefix:local and an unprefixed one as just the local name; the
        // same rule is repeated for attributes and grandchildren below.
        output.WriteStringUnchecked((0 != text1.Length) ? (text1 + ":" + text2) : text2);
        output.WriteStringUnchecked(": ");
        output.WriteEndElementUnchecked("I");
        output.WriteStartElementLocalName("UL");
        AttributeIterator iter3 = new AttributeIterator();
        iter3.Create(iter2.Current);
        while (iter3.MoveNext())        {
          output.WriteStartElementLocalName("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          XPathNavigator nav2 = iter3.Current;
          string text3 = nav2.Prefix;
          string text4 = nav2.LocalName;
          output.WriteStringUnchecked((0 != text3.Length) ? (text3 + ":" + text4) : text4);
          output.WriteStringUnchecked(": ");
          output.WriteEndElementUnchecked("I");
          // The raw attribute value follows the italic name, so an attribute a with value 3
          // renders as an LI holding italic "a: " and then "3".
          output.WriteStringUnchecked(iter3.Current.Value);
          XPathNavigator nav3 = iter3.Current;
          string text5 = nav3.Prefix;
          string text6 = nav3.LocalName;
          // Only an attribute whose qualified name is exactly RandomizeTime gets the extra
          // duration text. The comparison is ordinal and includes any prefix, so p:RandomizeTime
          // does not match.
          if (string.Equals(((0 != text5.Length) ? (text5 + ":" + text6) : text6), "RandomizeTime")) {
            output.WriteStringUnchecked(" minutes ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // The value is converted as an XPath number and multiplied by 60, so "5" becomes 300.
            // A non-numeric value converts to NaN, and NaN is what reaches WriteDuration.
            XPathItem o1 = XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iter3.Current.Value) * 60, 1, runtime);
            sequence1 = XmlQueryItemSequence.CreateOrReuse(sequence1, o1);
            // WriteDuration runs between the literal "(" and ")", so whatever it writes lands
            // inside that parenthesised italic element.
            WriteDuration(runtime, sequence1, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
          }
          output.WriteEndElement();
        }
        // Closes the attribute UL. The grandchild lists below become siblings of it inside the
        // same outer LI.
        output.WriteEndElement();
        NodeKindContentIterator iter4 = new NodeKindContentIterator();
        iter4.Create(iter2.Current, XPathNodeType.Element);
        // Each grandchild gets its own UL wrapping a single LI, so consecutive grandchildren
        // appear as separate lists rather than as items of one list.
        while (iter4.MoveNext())        {
          output.WriteStartElementUnchecked("UL");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          XPathNavigator nav4 = iter4.Current;
          string text7 = nav4.Prefix;
          string text8 = nav4.LocalName;
          output.WriteStringUnchecked((0 != text7.Length) ? (text7 + ":" + text8) : text8);
          output.WriteStringUnchecked(": ");
          output.WriteEndElementUnchecked("I");
          output.WriteStartElementLocalName("UL");
          AttributeIterator iter5 = new AttributeIterator();
          iter5.Create(iter4.Current);
          while (iter5.MoveNext())          {
            output.WriteStartElementLocalName("LI");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("I");
            output.StartElementContentUnchecked();
            XPathNavigator nav5 = iter5.Current;
            string text9 = nav5.Prefix;
            string text10 = nav5.LocalName;
            output.WriteStringUnchecked((0 != text9.Length) ? (text9 + ":" + text10) : text10);
            output.WriteStringUnchecked(": ");
            output.WriteEndElementUnchecked("I");
            output.WriteStringUnchecked(iter5.Current.Value);
            output.WriteEndElement();
          }
          output.WriteEndElement();
          output.WriteEndElementUnchecked("LI");
          output.WriteEndElementUnchecked("UL");
        }
        // Closes the outer LI for this child element, after all of its grandchild lists.
        output.WriteEndElement();
      }
    }
  }
  
  /// <summary>
  /// Emits the server section and then the proxy section. Server rows come from entries nested one
  /// level below matching children of navigator.
  /// </summary>
  private static void WriteLinuxLiveUpdateServers(XmlQueryRuntime runtime, XPathNavigator navigator, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink) {
    XmlQueryOutput output = runtime.Output;
    ElementContentIterator iter1 = new ElementContentIterator();
    // The parent index 87 is the one the proxy table methods use too, so servers and proxies are
    // read from the same parent elements.
    iter1.Create(navigator, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
    bool hasServer = false;
    // Probes for at least one entry and stops at the first hit. When no matching child has any
    // entry, the heading and table are skipped entirely rather than leaving an empty table.
    while (!hasServer && iter1.MoveNext()) {
      ElementContentIterator iter2 = new ElementContentIterator();
      iter2.Create(iter1.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1));
      hasServer = iter2.MoveNext();
    }
    if (hasServer) {
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("LiveUpdate Servers:");
      output.WriteEndElement();
      output.WriteStartElementLocalName("TABLE");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("fwtable");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      // As in the proxy table, the seven header cells sit directly inside TABLE with no enclosing
      // TR, and each data row below supplies seven TD cells to match.
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Name");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Description");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Protocol");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("URL");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Encrypt");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("UserName");
      output.WriteEndElementUnchecked("TH");
      output.WriteStartElementUnchecked("TH");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Password");
      output.WriteEndElementUnchecked("TH");
      // One navigator per column, each re-synced to the current entry before reading, because
      // MoveToAttribute leaves a navigator positioned on the attribute.
      XPathNavigator node1 = null;
      XPathNavigator node2 = null;
      XPathNavigator node3 = null;
      XPathNavigator node4 = null;
      XPathNavigator node5 = null;
      XPathNavigator node6 = null;
      XPathNavigator node7 = null;
      ElementContentIterator iter3 = new ElementContentIterator();
      iter3.Create(navigator, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
      // Re-walks from the start the same two levels the probe used, producing one TR per entry in
      // document order, with duplicates kept.
      while (iter3.MoveNext())      {
        ElementContentIterator iter4 = new ElementContentIterator();
        iter4.Create(iter3.Current, runtime.GetAtomizedName(246), runtime.GetAtomizedName(1));
        while (iter4.MoveNext())        {
          output.WriteStartElementUnchecked("TR");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node1 = SyncToNavigator(node1, iter4.Current);
          // A missing attribute writes an empty string, so the cell is still emitted and the
          // columns stay aligned.
          output.WriteStringUnchecked(node1.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? node1.Value : "");
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node2 = SyncToNavigator(node2, iter4.Current);
          output.WriteStringUnchecked(node2.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) ? node2.Value : "");
          // The Description cell joins the attribute value and the entry's own string value (its
          // text content) with no separator, so attribute "a" and text "b" give "ab".
          output.WriteStringUnchecked(iter4.Current.Value);
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node3 = SyncToNavigator(node3, iter4.Current);
          output.WriteStringUnchecked(node3.MoveToAttribute(runtime.GetAtomizedName(200), runtime.GetAtomizedName(1)) ? node3.Value : "");
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node4 = SyncToNavigator(node4, iter4.Current);
          output.WriteStringUnchecked(node4.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1)) ? node4.Value : "");
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node5 = SyncToNavigator(node5, iter4.Current);
          output.WriteStringUnchecked(node5.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? node5.Value : "");
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node6 = SyncToNavigator(node6, iter4.Current);
          output.WriteStringUnchecked(node6.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? node6.Value : "");
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteStartElementUnchecked("TD");
          output.StartElementContentUnchecked();
          node7 = SyncToNavigator(node7, iter4.Current);
          // The password text is not written. The cell shows one asterisk per character, taken
          // from a 20-asterisk string, so an 8-character value shows 8 asterisks, a 25-character
          // value is capped at 20, and a missing or empty one shows nothing.
          output.WriteStringUnchecked(XsltFunctions.Substring("********************", 1, XsltConvert.ToDouble((node7.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? node7.Value : "").Length)));
          output.WriteStartElementUnchecked("BR");
          output.StartElementContentUnchecked();
          output.WriteEndElementUnchecked("BR");
          output.WriteEndElementUnchecked("TD");
          output.WriteEndElementUnchecked("TR");
        }
      }
      // Closes the TABLE. It runs only inside the hasServer branch, matching the open above.
      output.WriteEndElement();
    }
    // The Proxy heading and table are written whether or not any server entry was found.
    output.WriteStartElementLocalName("LI");
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked("Proxy:");
    output.WriteEndElement();
    // The lists are passed in the exact reverse of this method's parameter order, which is the
    // order WriteLinuxProxyTable declares. They all share one type, so a swapped argument would
    // still compile.
    WriteLinuxProxyTable(runtime, navigator, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);
  }
}
