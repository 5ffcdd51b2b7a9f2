/*
 * Renders XML settings nodes as nested HTML lists, writing everything through the single
 * runtime.Output writer that all the methods here share. Every pass uses the same row rule: build
 * the qualified name, skip "Name" and names starting with "Lock" or "ApplyMode", then write the
 * name in italics, ": " and the value, and call WriteApplyModeAndLock. WriteHeuristicsCell opens a
 * TD and a UL, lists the selected children, writes an HR, and then calls
 * ForwardToHeuristicsAttributes. That call passes to WriteHeuristicsAttributes, which writes the
 * context's own attribute rows, another HR, and then calls WriteTamperProtectionAndLiveUpdate.
 * Because elements opened in one method are closed in another, every callee must leave the output
 * element stack balanced.
 */
using System;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes one UL for the context node. It lists its own attributes as LI items, then one LI per child
    /// element with its value, followed by a nested UL of that child's attributes. The many link
    /// lists are passed through unused here, which keeps the signature matching the other helpers.
    /// </summary>
    private static void WriteNotificationOptionsList(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink) {
      // The iterators are structs that start as default values and only become usable after
      // Create. iterator2, iterator3 and iterator4 are created again for each child element, so
      // the same variable restarts on a new node in every pass of the child loop.
      AttributeIterator iterator0 = default(AttributeIterator);
      NodeKindContentIterator iterator1 = default(NodeKindContentIterator);
      ElementContentIterator iterator2 = default(ElementContentIterator);
      ElementContentIterator iterator3 = default(ElementContentIterator);
      AttributeIterator iterator4 = default(AttributeIterator);
      XPathNavigator parentNavigator = null;
      XPathNavigator modeNavigator = null;
      // Every method in this file writes through this same runtime.Output, so the UL opened next
      // stays the open parent for all rows until the final WriteEndElement at the bottom.
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("UL");
      iterator0.Create(context);
      while (iterator0.MoveNext()) {
        string prefix0 = iterator0.Current.Prefix;
        string localName0 = iterator0.Current.LocalName;
        // The qualified name is prefix + ":" + localName, or the local name alone when the prefix
        // is empty. For example, a prefix "x" with local name "Name" gives "x:Name", which does
        // not equal "Name" and is therefore still listed.
        if (!String.Equals((prefix0.Length != 0) ? (prefix0 + ":" + localName0) : localName0, "Name")) {
          string prefix1 = iterator0.Current.Prefix;
          string localName1 = iterator0.Current.LocalName;
          // This is a prefix test, so "Lock", "LockScan" and similar names are all dropped. The
          // match is case-sensitive, so a lower-case "locked" attribute on context passes this
          // test and is listed as a normal row.
          if (!XsltFunctions.StartsWith((prefix1.Length != 0) ? (prefix1 + ":" + localName1) : localName1, "Lock")) {
            string prefix2 = iterator0.Current.Prefix;
            string localName2 = iterator0.Current.LocalName;
            if (!XsltFunctions.StartsWith((prefix2.Length != 0) ? (prefix2 + ":" + localName2) : localName2, "ApplyMode")) {
              output.WriteStartElementLocalName("LI");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("I");
              output.StartElementContentUnchecked();
              string prefix3 = iterator0.Current.Prefix;
              string localName3 = iterator0.Current.LocalName;
              output.WriteStringUnchecked((prefix3.Length != 0) ? (prefix3 + ":" + localName3) : localName3);
              output.WriteEndElementUnchecked("I");
              output.WriteStringUnchecked(": ");
              // An attribute's Value is its text. For example, Enabled="1" produces the row
              // "<I>Enabled</I>: 1".
              output.WriteStringUnchecked(iterator0.Current.Value);
              string prefix4 = iterator0.Current.Prefix;
              string localName4 = iterator0.Current.LocalName;
              // WriteApplyModeAndLock is called after the value text and before the LI closes, so anything it writes
              // lands inside this same list item.
              WriteApplyModeAndLock(runtime, iterator0.Current, (prefix4.Length != 0) ? (prefix4 + ":" + localName4) : localName4);
              output.WriteEndElement();
            }
          }
        }
      }
      // Only element children are visited; text and comment children of context are skipped.
      iterator1.Create(context, XPathNodeType.Element);
      while (iterator1.MoveNext()) {
        // Each child element produces an LI followed by a separate UL of that child's attributes.
        // Both are siblings inside the outer UL, not nested in each other.
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        string prefix5 = iterator1.Current.Prefix;
        string localName5 = iterator1.Current.LocalName;
        output.WriteStringUnchecked((prefix5.Length != 0) ? (prefix5 + ":" + localName5) : localName5);
        output.WriteStringUnchecked(": ");
        output.WriteEndElementUnchecked("I");
        // isListElement stays true only for the five names tested below. For any other child, its
        // string value is written inline, and the flag is cleared so that the named sub-children
        // are not listed as well.
        bool isListElement = true;
        string prefix6 = iterator1.Current.Prefix;
        string localName6 = iterator1.Current.LocalName;
        if (!String.Equals((prefix6.Length != 0) ? (prefix6 + ":" + localName6) : localName6, "ExtensionsList")) {
          string prefix7 = iterator1.Current.Prefix;
          string localName7 = iterator1.Current.LocalName;
          if (!String.Equals((prefix7.Length != 0) ? (prefix7 + ":" + localName7) : localName7, "SelectedExtensionsList")) {
            string prefix8 = iterator1.Current.Prefix;
            string localName8 = iterator1.Current.LocalName;
            if (!String.Equals((prefix8.Length != 0) ? (prefix8 + ":" + localName8) : localName8, "Folders")) {
              string prefix9 = iterator1.Current.Prefix;
              string localName9 = iterator1.Current.LocalName;
              if (!String.Equals((prefix9.Length != 0) ? (prefix9 + ":" + localName9) : localName9, "Recipients")) {
                string prefix10 = iterator1.Current.Prefix;
                string localName10 = iterator1.Current.LocalName;
                if (!String.Equals((prefix10.Length != 0) ? (prefix10 + ":" + localName10) : localName10, "FileListingDetails")) {
                  // An element's Value is the concatenated text of all its descendants. For
                  // example, <Enabled>1</Enabled> gives "Enabled: 1".
                  output.WriteStringUnchecked(iterator1.Current.Value);
                  isListElement = false;
                }
              }
            }
          }
        }
        if (isListElement) {
          // For list-type children, only the grandchildren with atomized names 3 and then 259
          // (namespace 1) are written. All items of the first name come before any of the second,
          // and each value is followed by ", ". For example, two matches "a" and "b" give "a, b,
          // ".
          iterator2.Create(iterator1.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
          while (iterator2.MoveNext()) {
            output.WriteStringUnchecked(iterator2.Current.Value);
            output.WriteStringUnchecked(", ");
          }
          iterator3.Create(iterator1.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
          while (iterator3.MoveNext()) {
            output.WriteStringUnchecked(iterator3.Current.Value);
            output.WriteStringUnchecked(", ");
          }
        }
        // This closes the child's LI so that the attribute UL opened next becomes its sibling.
        output.WriteEndElement();
        output.WriteStartElementLocalName("UL");
        iterator4.Create(iterator1.Current);
        while (iterator4.MoveNext()) {
          string prefix11 = iterator4.Current.Prefix;
          string localName11 = iterator4.Current.LocalName;
          if (String.Equals((prefix11.Length != 0) ? (prefix11 + ":" + localName11) : localName11, "locked")) {
            output.WriteStartElementLocalName("I");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("small applymode");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(" (ApplyMode: ");
            parentNavigator = SyncToNavigator(parentNavigator, iterator4.Current);
            string applyMode = "";
            // From an attribute, MoveToParent reaches the element that owns it, and the mode is
            // read from that element's attribute with atomized name 160. If either move fails,
            // applyMode stays "". For example, Lock "1" with no such attribute yields "
            // (ApplyMode: , Lock: 1)".
            if (parentNavigator.MoveToParent()) {
              modeNavigator = SyncToNavigator(modeNavigator, parentNavigator);
              if (modeNavigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
                applyMode = modeNavigator.Value;
              }
            }
            output.WriteStringUnchecked(applyMode);
            output.WriteStringUnchecked(", Lock: ");
            output.WriteStringUnchecked(iterator4.Current.Value);
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
          }
          string prefix12 = iterator4.Current.Prefix;
          string localName12 = iterator4.Current.LocalName;
          if (!String.Equals((prefix12.Length != 0) ? (prefix12 + ":" + localName12) : localName12, "Name")) {
            string prefix13 = iterator4.Current.Prefix;
            string localName13 = iterator4.Current.LocalName;
            if (!XsltFunctions.StartsWith((prefix13.Length != 0) ? (prefix13 + ":" + localName13) : localName13, "Lock")) {
              string prefix14 = iterator4.Current.Prefix;
              string localName14 = iterator4.Current.LocalName;
              if (!XsltFunctions.StartsWith((prefix14.Length != 0) ? (prefix14 + ":" + localName14) : localName14, "ApplyMode")) {
                string prefix15 = iterator4.Current.Prefix;
                string localName15 = iterator4.Current.LocalName;
                // This extra check is needed because the case-sensitive "Lock" prefix test does
                // not catch "locked". Without it, a "locked" attribute would appear twice: once as
                // the note above and again as a plain row.
                if (!String.Equals((prefix15.Length != 0) ? (prefix15 + ":" + localName15) : localName15, "locked")) {
                  output.WriteStartElementLocalName("LI");
                  output.StartElementContentUnchecked();
                  output.WriteStartElementUnchecked("I");
                  output.StartElementContentUnchecked();
                  string prefix16 = iterator4.Current.Prefix;
                  string localName16 = iterator4.Current.LocalName;
                  output.WriteStringUnchecked((prefix16.Length != 0) ? (prefix16 + ":" + localName16) : localName16);
                  output.WriteEndElementUnchecked("I");
                  output.WriteStringUnchecked(": ");
                  output.WriteStringUnchecked(iterator4.Current.Value);
                  string prefix17 = iterator4.Current.Prefix;
                  string localName17 = iterator4.Current.LocalName;
                  WriteApplyModeAndLock(runtime, iterator4.Current, (prefix17.Length != 0) ? (prefix17 + ":" + localName17) : localName17);
                  output.WriteEndElement();
                }
              }
            }
          }
        }
        // This closes the child's attribute UL. The outer UL opened at the top is closed after the
        // loop.
        output.WriteEndElement();
      }
      output.WriteEndElement();
    }
    /// <summary>
    /// Writes a TD holding a UL with one LI per selected child of context. Each child's qualified name
    /// may carry a Trojans/Worms or Keyloggers tag, followed by nested lists of its attributes and
    /// child elements. It then writes an HR and hands off to ForwardToHeuristicsAttributes for the rest of the cell.
    /// </summary>
    private static void WriteHeuristicsCell(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
      // trojanNavigator and keyloggerNavigator start as null and are handed to SyncToNavigator on
      // each child before use. iterator1 through iterator5 are created again for every selected
      // child.
      ElementContentIterator iterator0 = default(ElementContentIterator);
      XPathNavigator trojanNavigator = null;
      XPathNavigator keyloggerNavigator = null;
      AttributeIterator iterator1 = default(AttributeIterator);
      NodeKindContentIterator iterator2 = default(NodeKindContentIterator);
      ElementContentIterator iterator3 = default(ElementContentIterator);
      ElementContentIterator iterator4 = default(ElementContentIterator);
      AttributeIterator iterator5 = default(AttributeIterator);
      XmlQueryOutput output = runtime.Output;
      // The TD and UL opened here stay open across the whole loop, the HR and the
      // ForwardToHeuristicsAttributes call. They are closed only by the two final WriteEndElement
      // calls.
      output.WriteStartElementLocalName("TD");
      output.WriteStartElementLocalName("UL");
      // Only child elements with atomized name 260 in namespace 1 become rows. Other children of
      // context are not listed by this loop.
      iterator0.Create(context, runtime.GetAtomizedName(260), runtime.GetAtomizedName(1));
      while (iterator0.MoveNext()) {
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        string prefix0 = iterator0.Current.Prefix;
        string localName0 = iterator0.Current.LocalName;
        output.WriteStringUnchecked((prefix0.Length != 0) ? (prefix0 + ":" + localName0) : localName0);
        trojanNavigator = SyncToNavigator(trojanNavigator, iterator0.Current);
        // Both tags test the same attribute (atomized name 261). The value "0" adds "
        // (Trojans/Worms)" and "1" adds " (Keyloggers)", so at most one tag appears. A missing
        // attribute or any other value adds no tag.
        if (trojanNavigator.MoveToAttribute(runtime.GetAtomizedName(261), runtime.GetAtomizedName(1)) && String.Equals(trojanNavigator.Value, "0")) {
          output.WriteStringUnchecked(" (Trojans/Worms)");
        }
        keyloggerNavigator = SyncToNavigator(keyloggerNavigator, iterator0.Current);
        if (keyloggerNavigator.MoveToAttribute(runtime.GetAtomizedName(261), runtime.GetAtomizedName(1)) && String.Equals(keyloggerNavigator.Value, "1")) {
          output.WriteStringUnchecked(" (Keyloggers)");
        }
        output.WriteEndElementUnchecked("I");
        // This UL is nested inside the child's open LI. This differs from the child element rows
        // below, whose attribute ULs are siblings of their LI.
        output.WriteStartElementLocalName("UL");
        // The selected child's own attributes are filtered with the same Name/Lock/ApplyMode rule,
        // and each kept attribute becomes one LI in the nested UL.
        iterator1.Create(iterator0.Current);
        while (iterator1.MoveNext()) {
          string prefix1 = iterator1.Current.Prefix;
          string localName1 = iterator1.Current.LocalName;
          if (!String.Equals((prefix1.Length != 0) ? (prefix1 + ":" + localName1) : localName1, "Name")) {
            string prefix2 = iterator1.Current.Prefix;
            string localName2 = iterator1.Current.LocalName;
            if (!XsltFunctions.StartsWith((prefix2.Length != 0) ? (prefix2 + ":" + localName2) : localName2, "Lock")) {
              string prefix3 = iterator1.Current.Prefix;
              string localName3 = iterator1.Current.LocalName;
              if (!XsltFunctions.StartsWith((prefix3.Length != 0) ? (prefix3 + ":" + localName3) : localName3, "ApplyMode")) {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                string prefix4 = iterator1.Current.Prefix;
                string localName4 = iterator1.Current.LocalName;
                output.WriteStringUnchecked((prefix4.Length != 0) ? (prefix4 + ":" + localName4) : localName4);
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(": ");
                output.WriteStringUnchecked(iterator1.Current.Value);
                string prefix5 = iterator1.Current.Prefix;
                string localName5 = iterator1.Current.LocalName;
                WriteApplyModeAndLock(runtime, iterator1.Current, (prefix5.Length != 0) ? (prefix5 + ":" + localName5) : localName5);
                output.WriteEndElement();
              }
            }
          }
        }
        // The element children of each selected child are rendered with the same logic as the
        // child loop in WriteNotificationOptionsList: an inline value, or comma-separated
        // sub-items for the five list-type names.
        iterator2.Create(iterator0.Current, XPathNodeType.Element);
        while (iterator2.MoveNext()) {
          output.WriteStartElementLocalName("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          string prefix6 = iterator2.Current.Prefix;
          string localName6 = iterator2.Current.LocalName;
          output.WriteStringUnchecked((prefix6.Length != 0) ? (prefix6 + ":" + localName6) : localName6);
          output.WriteStringUnchecked(": ");
          output.WriteEndElementUnchecked("I");
          bool isListElement = true;
          string prefix7 = iterator2.Current.Prefix;
          string localName7 = iterator2.Current.LocalName;
          if (!String.Equals((prefix7.Length != 0) ? (prefix7 + ":" + localName7) : localName7, "ExtensionsList")) {
            string prefix8 = iterator2.Current.Prefix;
            string localName8 = iterator2.Current.LocalName;
            if (!String.Equals((prefix8.Length != 0) ? (prefix8 + ":" + localName8) : localName8, "SelectedExtensionsList")) {
              string prefix9 = iterator2.Current.Prefix;
              string localName9 = iterator2.Current.LocalName;
              if (!String.Equals((prefix9.Length != 0) ? (prefix9 + ":" + localName9) : localName9, "Folders")) {
                string prefix10 = iterator2.Current.Prefix;
                string localName10 = iterator2.Current.LocalName;
                if (!String.Equals((prefix10.Length != 0) ? (prefix10 + ":" + localName10) : localName10, "Recipients")) {
                  string prefix11 = iterator2.Current.Prefix;
                  string localName11 = iterator2.Current.LocalName;
                  if (!String.Equals((prefix11.Length != 0) ? (prefix11 + ":" + localName11) : localName11, "FileListingDetails")) {
                    // A non-list child shows its full descendant text here. For example,
                    // <Level>3</Level> gives "Level: 3".
                    output.WriteStringUnchecked(iterator2.Current.Value);
                    isListElement = false;
                  }
                }
              }
            }
          }
          if (isListElement) {
            // The sub-items named by atomized names 3 and 259 are written in that order, each
            // followed by ", ", and all inside the still-open LI.
            iterator3.Create(iterator2.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
            while (iterator3.MoveNext()) {
              output.WriteStringUnchecked(iterator3.Current.Value);
              output.WriteStringUnchecked(", ");
            }
            iterator4.Create(iterator2.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
            while (iterator4.MoveNext()) {
              output.WriteStringUnchecked(iterator4.Current.Value);
              output.WriteStringUnchecked(", ");
            }
          }
          // Closes the child's LI before its attribute UL, matching the sibling layout used in WriteNotificationOptionsList.
          output.WriteEndElement();
          output.WriteStartElementLocalName("UL");
          iterator5.Create(iterator2.Current);
          // Unlike WriteNotificationOptionsList, this loop has no special "locked" note, so a "locked" attribute here
          // appears as an ordinary name/value row.
          while (iterator5.MoveNext()) {
            string prefix12 = iterator5.Current.Prefix;
            string localName12 = iterator5.Current.LocalName;
            if (!String.Equals((prefix12.Length != 0) ? (prefix12 + ":" + localName12) : localName12, "Name")) {
              string prefix13 = iterator5.Current.Prefix;
              string localName13 = iterator5.Current.LocalName;
              if (!XsltFunctions.StartsWith((prefix13.Length != 0) ? (prefix13 + ":" + localName13) : localName13, "Lock")) {
                string prefix14 = iterator5.Current.Prefix;
                string localName14 = iterator5.Current.LocalName;
                if (!XsltFunctions.StartsWith((prefix14.Length != 0) ? (prefix14 + ":" + localName14) : localName14, "ApplyMode")) {
                  output.WriteStartElementLocalName("LI");
                  output.StartElementContentUnchecked();
                  output.WriteStartElementUnchecked("I");
                  output.StartElementContentUnchecked();
                  string prefix15 = iterator5.Current.Prefix;
                  string localName15 = iterator5.Current.LocalName;
                  output.WriteStringUnchecked((prefix15.Length != 0) ? (prefix15 + ":" + localName15) : localName15);
                  output.WriteEndElementUnchecked("I");
                  output.WriteStringUnchecked(": ");
                  output.WriteStringUnchecked(iterator5.Current.Value);
                  string prefix16 = iterator5.Current.Prefix;
                  string localName16 = iterator5.Current.LocalName;
                  WriteApplyModeAndLock(runtime, iterator5.Current, (prefix16.Length != 0) ? (prefix16 + ":" + localName16) : localName16);
                  output.WriteEndElement();
                }
              }
            }
          }
          output.WriteEndElement();
        }
        // The first end closes the nested UL opened after the tags, and the second closes the
        // selected child's LI. This leaves the outer UL as the current parent for the next child.
        output.WriteEndElement();
        output.WriteEndElement();
      }
      // The HR separates the per-child lists from the output of ForwardToHeuristicsAttributes. The HR is written inside the
      // TD, before the closing tags.
      output.WriteStartElementLocalName("HR");
      output.WriteEndElement();
      // The link lists are passed in reversed order to match ForwardToHeuristicsAttributes's parameter order. ForwardToHeuristicsAttributes reverses
      // them again when it calls WriteHeuristicsAttributes, so WriteHeuristicsAttributes receives them in the original order.
      ForwardToHeuristicsAttributes(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
      // These two ends close the outer UL and then the TD opened at the top. Anything ForwardToHeuristicsAttributes writes
      // must leave the element stack balanced, or the wrong elements get closed here.
      output.WriteEndElement();
      output.WriteEndElement();
    }
    /// <summary>
    /// This only forwards to WriteHeuristicsAttributes with the link lists put back into the order WriteHeuristicsAttributes expects. It writes
    /// nothing itself.
    /// </summary>
    private static void ForwardToHeuristicsAttributes(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink) {
      XmlQueryOutput output = runtime.Output;
      WriteHeuristicsAttributes(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt);
    }
    /// <summary>
    /// Writes one LI for each of context's attributes that passes the Name/Lock/ApplyMode filter.
    /// When reached from WriteHeuristicsCell, the outer UL is still open after its HR, so these
    /// rows land in that UL. It then writes an HR and hands the rest of the output to
    /// WriteTamperProtectionAndLiveUpdate.
    /// </summary>
    private static void WriteHeuristicsAttributes(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt) {
      XmlQueryOutput output = runtime.Output;
      AttributeIterator iterator0 = default(AttributeIterator);
      iterator0.Create(context);
      while (iterator0.MoveNext()) {
        string prefix0 = iterator0.Current.Prefix;
        string localName0 = iterator0.Current.LocalName;
        // Same filter as the other attribute loops: an exact "Name" is dropped, prefixes "Lock"
        // and "ApplyMode" are dropped, and matches are case-sensitive on the qualified name.
        if (!String.Equals((prefix0.Length != 0) ? (prefix0 + ":" + localName0) : localName0, "Name")) {
          string prefix1 = iterator0.Current.Prefix;
          string localName1 = iterator0.Current.LocalName;
          if (!XsltFunctions.StartsWith((prefix1.Length != 0) ? (prefix1 + ":" + localName1) : localName1, "Lock")) {
            string prefix2 = iterator0.Current.Prefix;
            string localName2 = iterator0.Current.LocalName;
            if (!XsltFunctions.StartsWith((prefix2.Length != 0) ? (prefix2 + ":" + localName2) : localName2, "ApplyMode")) {
              output.WriteStartElementLocalName("LI");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("I");
              output.StartElementContentUnchecked();
              string prefix3 = iterator0.Current.Prefix;
              string localName3 = iterator0.Current.LocalName;
              output.WriteStringUnchecked((prefix3.Length != 0) ? (prefix3 + ":" + localName3) : localName3);
              output.WriteEndElementUnchecked("I");
              output.WriteStringUnchecked(": ");
              output.WriteStringUnchecked(iterator0.Current.Value);
              string prefix4 = iterator0.Current.Prefix;
              string localName4 = iterator0.Current.LocalName;
              // WriteApplyModeAndLock runs before the LI closes, so anything it writes for this
              // attribute stays inside this row.
              WriteApplyModeAndLock(runtime, iterator0.Current, (prefix4.Length != 0) ? (prefix4 + ":" + localName4) : localName4);
              output.WriteEndElement();
            }
          }
        }
      }
      // The HR is written after the attribute rows and before whatever WriteTamperProtectionAndLiveUpdate adds, so it always
      // appears, even when context has no listed attributes.
      output.WriteStartElementLocalName("HR");
      output.WriteEndElement();
      // The link lists are passed in the reversed order, Linux lists first and HpLink last, the
      // same order that ForwardToHeuristicsAttributes takes. Anything written here still falls
      // inside the open outer UL and TD of WriteHeuristicsCell.
      WriteTamperProtectionAndLiveUpdate(runtime, context, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
    }
}
