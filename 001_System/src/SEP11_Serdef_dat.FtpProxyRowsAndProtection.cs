public static partial class SEP11_Serdef_dat
{

  // Begin Generated Code
  #pragma warning disable 219

  private static void WriteFtpProxyRows(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LuLink)
  {
    // Turns each row element under the context into one HTML table row, using two nested loops:
    // the outer one walks the context's child elements with atomized name 87 in namespace 1, and
    // the inner one walks each of those elements' children with atomized name 249. Every matching
    // row yields exactly one TR of nine TD cells. A context with no matching children writes
    // nothing at all.
    System.Xml.Xsl.Runtime.ElementContentIterator outerIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.Xsl.Runtime.ElementContentIterator rowIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator11 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator12 = default(System.Xml.XPath.XPathNavigator);
    System.Xml.XPath.XPathNavigator navigator13 = default(System.Xml.XPath.XPathNavigator);
    // All markup goes to the runtime's shared output writer. Every start element written here has
    // to be closed here, in the same nesting order, or the surrounding document is left
    // unbalanced.
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    // Only direct element children of the context that match both the local name and the namespace
    // are visited. Other children, text and attributes of the context are passed over.
    outerIterator.Create(context, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
    while (outerIterator.MoveNext())
    {
      // Each outer match is scanned for its own direct children with atomized name 249. Every
      // child found becomes one row, so an outer element with three such children produces three
      // TRs.
      rowIterator.Create(outerIterator.Current, runtime.GetAtomizedName(249), runtime.GetAtomizedName(1));
      while (rowIterator.MoveNext())
      {
        // The row is opened with the checked local-name call and closed by the parameterless
        // WriteEndElement at the end of the loop body. The cells in between use the unchecked
        // writers.
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The first cell of every row holds the fixed text FTP rather than a value taken from the
        // row element.
        output.WriteStringUnchecked("FTP");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // MoveToAttribute moves the navigator itself onto the attribute when it succeeds. For that
        // reason each cell's navigator is taken again from the current row through SyncToNavigator
        // before it is used, instead of being reused as left by the previous row.
        navigator1 = SyncToNavigator(navigator1, rowIterator.Current);
        // If the attribute is missing, an empty string is written, but the TD and its trailing BR
        // are still emitted. This keeps the row at nine cells, so the columns stay aligned with
        // rows that do have the attribute.
        output.WriteStringUnchecked(navigator1.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) ? navigator1.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        navigator2 = SyncToNavigator(navigator2, rowIterator.Current);
        output.WriteStringUnchecked(navigator2.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)) ? navigator2.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // The third to sixth cells carry the class cen. The seventh to ninth carry smallest, small
        // and "small cen" instead.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator3 = SyncToNavigator(navigator3, rowIterator.Current);
        output.WriteStringUnchecked(navigator3.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? navigator3.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator4 = SyncToNavigator(navigator4, rowIterator.Current);
        output.WriteStringUnchecked(navigator4.MoveToAttribute(runtime.GetAtomizedName(202), runtime.GetAtomizedName(1)) ? navigator4.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator5 = SyncToNavigator(navigator5, rowIterator.Current);
        output.WriteStringUnchecked(navigator5.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1)) ? navigator5.Value : "");
        // A separate navigator only tests whether attribute 211 exists, and another one reads its
        // value. The parentheses are written only when the test succeeds.
        navigator6 = SyncToNavigator(navigator6, rowIterator.Current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)))
        {
          // For example, attribute 210 = "A" with attribute 211 = "B" gives "A (B)". When 211 is
          // absent the cell holds just "A", with no empty parentheses.
          output.WriteStringUnchecked(" (");
          navigator7 = SyncToNavigator(navigator7, rowIterator.Current);
          output.WriteStringUnchecked(navigator7.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1)) ? navigator7.Value : "");
          output.WriteStringUnchecked(")");
        }
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // This cell joins attributes 212 and 213 with no separator, then a BR, then attributes 214
        // and 215, also joined directly. So 212 = "x" and 213 = "y" show as "xy" on the first
        // line. Unlike the other value cells, it does not end with a BR.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("smallest");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator8 = SyncToNavigator(navigator8, rowIterator.Current);
        output.WriteStringUnchecked(navigator8.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1)) ? navigator8.Value : "");
        navigator9 = SyncToNavigator(navigator9, rowIterator.Current);
        output.WriteStringUnchecked(navigator9.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1)) ? navigator9.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        navigator10 = SyncToNavigator(navigator10, rowIterator.Current);
        output.WriteStringUnchecked(navigator10.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)) ? navigator10.Value : "");
        navigator11 = SyncToNavigator(navigator11, rowIterator.Current);
        output.WriteStringUnchecked(navigator11.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)) ? navigator11.Value : "");
        output.WriteEndElementUnchecked("TD");
        // The eighth cell shows attribute 216 alone, with class small.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("small");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator12 = SyncToNavigator(navigator12, rowIterator.Current);
        output.WriteStringUnchecked(navigator12.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)) ? navigator12.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // The ninth and last cell shows attribute 217, with the combined class value "small cen".
        // This gives the element two CSS classes.
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("small cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        navigator13 = SyncToNavigator(navigator13, rowIterator.Current);
        output.WriteStringUnchecked(navigator13.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)) ? navigator13.Value : "");
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // Closes the TR opened at the top of the loop body, after all nine TD elements have been
        // closed.
        output.WriteEndElement();
      }
    }
  }

  /// <summary>
  /// Writes one cell holding a bulleted list of every child element of the context except
  /// NotificationOptions, with their text, attributes and nested children, then hands the same
  /// context to WriteNotificationOptionsCell for the NotificationOptions cell. The two cells are always written in this
  /// order.
  /// </summary>
  private static void WriteProtectionSettingsCell(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink)
  {
    // Each iterator is a struct re-initialised with Create for every node it walks, so a single
    // instance serves all iterations of its loop.
    System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator textValueIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.AttributeIterator attributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.ElementContentIterator firstListIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.Xsl.Runtime.ElementContentIterator secondListIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
    System.Xml.Xsl.Runtime.AttributeIterator childAttributeIterator = default(System.Xml.Xsl.Runtime.AttributeIterator);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    // The TD and its outer UL stay open through the whole loop and are closed just before the call
    // to WriteNotificationOptionsCell.
    output.WriteStartElementLocalName("TD");
    output.WriteStartElementLocalName("UL");
    // Only the direct element children of the context are listed. Text, comments and attributes of
    // the context itself are not shown in this cell.
    elementIterator.Create(context, System.Xml.XPath.XPathNodeType.Element);
    while (elementIterator.MoveNext())
    {
      string elementPrefix = elementIterator.Current.Prefix;
      string elementLocalName = elementIterator.Current.LocalName;
      // The displayed name is the qualified name: a child written as p:Scan shows as "p:Scan",
      // while an unprefixed Scan shows as "Scan". The NotificationOptions check below compares
      // this qualified form, so a prefixed NotificationOptions would not match it.
      string elementName = (elementPrefix == null || elementPrefix.Length == 0) ? elementLocalName : elementPrefix + ":" + elementLocalName;
      // NotificationOptions is skipped here only because WriteNotificationOptionsCell renders it in a cell of its own right
      // after this one; removing the skip would list it twice.
      if (string.Equals(elementName, "NotificationOptions"))
      {
        continue;
      }
      // This LI stays open while the element's text, its attribute list and its child list are
      // written. It is closed by the second of the two WriteEndElement calls at the end of the
      // loop body.
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked(elementName);
      output.WriteEndElementUnchecked("I");
      // The first iterator only tests whether a text child exists. A fresh one then reads the
      // value of the first text node alone. For an element such as <Mode>on<X/>off</Mode>, the
      // line shows "Mode: on" and the "off" is not part of it.
      textIterator.Create(elementIterator.Current, System.Xml.XPath.XPathNodeType.Text);
      if (textIterator.MoveNext())
      {
        output.WriteStringUnchecked(": ");
        textValueIterator.Create(elementIterator.Current, System.Xml.XPath.XPathNodeType.Text);
        output.WriteStringUnchecked(textValueIterator.MoveNext() ? textValueIterator.Current.Value : "");
      }

      // This nested UL holds the element's own attributes first and then its child elements. It is
      // closed by the first of the two WriteEndElement calls at the end of the loop body.
      output.WriteStartElementLocalName("UL");
      attributeIterator.Create(elementIterator.Current);
      while (attributeIterator.MoveNext())
      {
        string attributePrefix = attributeIterator.Current.Prefix;
        string attributeLocalName = attributeIterator.Current.LocalName;
        string attributeName = (attributePrefix == null || attributePrefix.Length == 0) ? attributeLocalName : attributePrefix + ":" + attributeLocalName;
        // Attributes named exactly Name, or whose names begin with Lock or ApplyMode, get no item
        // of their own. For example, LockEnabled and ApplyModeScan are skipped while Enabled is
        // listed.
        if (string.Equals(attributeName, "Name")
            || System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(attributeName, "Lock")
            || System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(attributeName, "ApplyMode"))
        {
          continue;
        }
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(attributeName);
        output.WriteEndElementUnchecked("I");
        output.WriteStringUnchecked(": ");
        output.WriteStringUnchecked(attributeIterator.Current.Value);
        // After the raw value, WriteApplyModeAndLock is passed the attribute and its qualified name, and its output
        // lands inside the same LI before it is closed.
        WriteApplyModeAndLock(runtime, attributeIterator.Current, attributeName);
        output.WriteEndElement();
      }

      // Each direct element child of the current element gets its own LI. The name comparison
      // below decides whether its value is shown as a list or as plain text.
      childIterator.Create(elementIterator.Current, System.Xml.XPath.XPathNodeType.Element);
      while (childIterator.MoveNext())
      {
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        string childPrefix = childIterator.Current.Prefix;
        string childLocalName = childIterator.Current.LocalName;
        string childName = (childPrefix == null || childPrefix.Length == 0) ? childLocalName : childPrefix + ":" + childLocalName;
        output.WriteStringUnchecked(childName);
        output.WriteStringUnchecked(": ");
        output.WriteEndElementUnchecked("I");
        // Children with one of these five qualified names have their entries listed. Any other
        // child is shown by its full string value.
        if (string.Equals(childName, "ExtensionsList") || string.Equals(childName, "SelectedExtensionsList") || string.Equals(childName, "Folders") || string.Equals(childName, "Recipients") || string.Equals(childName, "FileListingDetails"))
        {
          // All entries with atomized name 3 are written first, then all entries with atomized
          // name 259. The output therefore groups the entries by kind rather than keeping their
          // document order.
          firstListIterator.Create(childIterator.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
          while (firstListIterator.MoveNext())
          {
            // Each entry is followed by ", ", including the last one. Entries "exe" and "dll"
            // therefore appear as "exe, dll, ". A list child with no matching entries shows
            // nothing after its name.
            output.WriteStringUnchecked(firstListIterator.Current.Value);
            output.WriteStringUnchecked(", ");
          }

          secondListIterator.Create(childIterator.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
          while (secondListIterator.MoveNext())
          {
            output.WriteStringUnchecked(secondListIterator.Current.Value);
            output.WriteStringUnchecked(", ");
          }
        }
        else
        {
          // The Value of an element navigator is its XPath string value, the text of all its
          // descendants joined together. For example, <Path>C:<Sub>x</Sub></Path> shows "C:x".
          output.WriteStringUnchecked(childIterator.Current.Value);
        }

        // This closes the child's LI. The UL of the child's attributes that follows is therefore
        // written next to that LI inside the parent's list, not inside it.
        output.WriteEndElement();
        // The child's attributes use the same filter and the same item layout as the element's own
        // attributes above. This UL is written even when every attribute is filtered out or the
        // child has none.
        output.WriteStartElementLocalName("UL");
        childAttributeIterator.Create(childIterator.Current);
        while (childAttributeIterator.MoveNext())
        {
          string childAttributePrefix = childAttributeIterator.Current.Prefix;
          string childAttributeLocalName = childAttributeIterator.Current.LocalName;
          string childAttributeName = (childAttributePrefix == null || childAttributePrefix.Length == 0) ? childAttributeLocalName : childAttributePrefix + ":" + childAttributeLocalName;
          if (string.Equals(childAttributeName, "Name")
              || System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(childAttributeName, "Lock")
              || System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(childAttributeName, "ApplyMode"))
          {
            continue;
          }
          output.WriteStartElementLocalName("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(childAttributeName);
          output.WriteEndElementUnchecked("I");
          output.WriteStringUnchecked(": ");
          output.WriteStringUnchecked(childAttributeIterator.Current.Value);
          // WriteApplyModeAndLock is given the child attribute and its qualified name. Its output
          // lands inside the LI, just as for the element's own attributes.
          WriteApplyModeAndLock(runtime, childAttributeIterator.Current, childAttributeName);
          output.WriteEndElement();
        }

        // Closes the UL of the child's attributes. The next child then starts a new LI in the
        // element's nested UL.
        output.WriteEndElement();
      }

      // Closes the element's nested UL, and the next call closes its LI. The element loop then
      // moves on to the next child of the context.
      output.WriteEndElement();
      output.WriteEndElement();
    }

    // Closes the outer UL and then the TD opened at the start of this method, before WriteNotificationOptionsCell begins its
    // own separate cell.
    output.WriteEndElement();
    output.WriteEndElement();
    // The lists are passed by position in WriteNotificationOptionsCell's own parameter order,
    // which is the reverse of this method's. All of them share one type, so a reordering would
    // hand a list to the wrong parameter without any compile error.
    WriteNotificationOptionsCell(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink);
  }

  /// <summary>
  /// Writes a second TD with class "wrap max500" that lists only the context's NotificationOptions
  /// children, their first text node, and the options content supplied by
  /// WriteNotificationOptionsList. If the context has no NotificationOptions child, the cell still
  /// appears, holding an empty UL. The lists are not used here and are only handed on to
  /// WriteNotificationOptionsList.
  /// </summary>
  private static void WriteNotificationOptionsCell(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> HpLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVQuaLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVEmailLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> AVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ArbLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> ProtLink)
  {
    System.Xml.Xsl.Runtime.NodeKindContentIterator elementIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator textIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.NodeKindContentIterator textValueIterator = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
    System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
    // The class attribute is written before any content or child element of the TD, as the output
    // writer requires attributes to come first.
    output.WriteStartElementLocalName("TD");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("wrap max500");
    output.WriteEndAttributeUnchecked();
    output.WriteStartElementLocalName("UL");
    // Every element child of the context is walked, but only those named NotificationOptions
    // produce output. If several exist, each one gets its own LI in the same UL.
    elementIterator.Create(context, System.Xml.XPath.XPathNodeType.Element);
    while (elementIterator.MoveNext())
    {
      string elementPrefix = elementIterator.Current.Prefix;
      string elementLocalName = elementIterator.Current.LocalName;
      string elementName = (elementPrefix == null || elementPrefix.Length == 0) ? elementLocalName : elementPrefix + ":" + elementLocalName;
      // Only NotificationOptions is listed here, the complement of the filter in WriteProtectionSettingsCell, so between
      // the two cells each child element is shown exactly once.
      if (string.Equals(elementName, "NotificationOptions"))
      {
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(elementName);
        output.WriteEndElementUnchecked("I");
        textIterator.Create(elementIterator.Current, System.Xml.XPath.XPathNodeType.Text);
        // As in WriteProtectionSettingsCell, the ": " and the first text node are written only when a text child exists.
        if (textIterator.MoveNext())
        {
          output.WriteStringUnchecked(": ");
          textValueIterator.Create(elementIterator.Current, System.Xml.XPath.XPathNodeType.Text);
          output.WriteStringUnchecked(textValueIterator.MoveNext() ? textValueIterator.Current.Value : "");
        }

        // WriteNotificationOptionsList writes the inner content of the options inside the still-open LI, so the item must
        // stay open until WriteNotificationOptionsList returns.
        WriteNotificationOptionsList(runtime, elementIterator.Current, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink);
        // Closes the NotificationOptions LI only after WriteNotificationOptionsList has written
        // its content, so that content ends up inside the item.
        output.WriteEndElement();
      }
    }

    // Closes the UL and then the TD, which were opened in that order at the start of this method.
    // This leaves the output at the same nesting depth it had on entry.
    output.WriteEndElement();
    output.WriteEndElement();
  }

  #pragma warning restore 219
  // End Generated Code

}
