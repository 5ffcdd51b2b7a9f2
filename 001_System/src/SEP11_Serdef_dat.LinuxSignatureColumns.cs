using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

public static partial class SEP11_Serdef_dat {

    /// <summary>
    /// Writes the label for one global exception element (mainNode) into the current HTML cell.
    /// Which branch fires depends on the element's qualified name and its Program attribute. The
    /// link and option lists are not read here; they are taken only to match the shared parameter
    /// set used by the sibling templates.
    /// </summary>
    private static void WriteGlobalExceptionLabel(XmlQueryRuntime runtime, XPathNavigator mainNode, IList<XPathNavigator> ExluLink, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink) {
      XPathNavigator riskProgram = null;
      XPathNavigator riskExtensionScanAp = null;
      XPathNavigator riskExtensionScanManual = null;
      XPathNavigator riskExtensionScanAll = null;
      XPathNavigator riskDirectoryScanAp = null;
      XPathNavigator riskDirectoryScanManual = null;
      XPathNavigator riskDirectoryScanAll = null;
      XPathNavigator riskDirectorySubfolders = null;
      XPathNavigator riskFileScanAp = null;
      XPathNavigator riskFileScanManual = null;
      XPathNavigator riskFileScanAll = null;
      XPathNavigator hppProgram = null;
      XPathNavigator hppDirectorySubfolders = null;
      XPathNavigator hppLogOnlyAction = null;
      XPathNavigator hppIgnoreAction = null;
      XmlQueryOutput output = runtime.Output;
      // Each attribute test works on its own copy of mainNode, because MoveToAttribute moves the
      // navigator it is called on. If mainNode were moved, the later name checks would read the
      // attribute instead of the element.
      riskProgram = SyncToNavigator(riskProgram, mainNode);
      // The whole antivirus block runs only when the Program attribute is exactly "GEPT_RISK". The
      // hash check further down runs whatever the program is, so a file-hash exception is labelled
      // for any program value.
      if (riskProgram.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1))
       && string.Equals(riskProgram.Value, @"GEPT_RISK")) {
        string riskExtensionPrefix = mainNode.Prefix;
        string riskExtensionLocalName = mainNode.LocalName;
        // The comparison is on the full prefix:localName string. A prefixed element such as
        // "x:GlobalExceptionFileExtension" does not match, even when its local name does.
        if (string.Equals((riskExtensionPrefix.Length != 0) ? (riskExtensionPrefix + @":" + riskExtensionLocalName) : riskExtensionLocalName, @"GlobalExceptionFileExtension")) {
          output.WriteString("File Extension (AV)\n\t\t\t\t\t\t\t\t\t");
          output.WriteStartElementLocalName(@"I");
          output.WriteStartAttributeUnchecked(@"class");
          output.WriteStringUnchecked(@"small");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(@"(");
          riskExtensionScanAp = SyncToNavigator(riskExtensionScanAp, mainNode);
          // The three scan-type tests read the same attribute and compare for exact equality, so
          // at most one of them writes text. An absent or unknown value leaves the parentheses
          // empty, as "()".
          if (riskExtensionScanAp.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskExtensionScanAp.Value, @"GESC_AP")) {
            output.WriteStringUnchecked(@"Auto-protect");
          }
          riskExtensionScanManual = SyncToNavigator(riskExtensionScanManual, mainNode);
          if (riskExtensionScanManual.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskExtensionScanManual.Value, @"GESC_MANUAL")) {
            output.WriteStringUnchecked(@"Scheduled");
          }
          riskExtensionScanAll = SyncToNavigator(riskExtensionScanAll, mainNode);
          if (riskExtensionScanAll.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskExtensionScanAll.Value, @"GESC_ALL")) {
            output.WriteStringUnchecked(@"Auto-protect & Scheduled");
          }
          output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
          output.WriteEndElement();
        }
        string riskDirectoryPrefix = mainNode.Prefix;
        string riskDirectoryLocalName = mainNode.LocalName;
        if (string.Equals((riskDirectoryPrefix.Length != 0) ? (riskDirectoryPrefix + @":" + riskDirectoryLocalName) : riskDirectoryLocalName, @"GlobalExceptionDirectory")) {
          output.WriteString("Folder (AV)\n\t\t\t\t\t\t\t\t\t");
          output.WriteStartElementLocalName(@"I");
          output.WriteStartAttributeUnchecked(@"class");
          output.WriteStringUnchecked(@"small");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(@"(");
          riskDirectoryScanAp = SyncToNavigator(riskDirectoryScanAp, mainNode);
          if (riskDirectoryScanAp.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskDirectoryScanAp.Value, @"GESC_AP")) {
            output.WriteStringUnchecked(@"Auto-protect");
          }
          riskDirectoryScanManual = SyncToNavigator(riskDirectoryScanManual, mainNode);
          if (riskDirectoryScanManual.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskDirectoryScanManual.Value, @"GESC_MANUAL")) {
            output.WriteStringUnchecked(@"Scheduled");
          }
          riskDirectoryScanAll = SyncToNavigator(riskDirectoryScanAll, mainNode);
          if (riskDirectoryScanAll.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskDirectoryScanAll.Value, @"GESC_ALL")) {
            output.WriteStringUnchecked(@"Auto-protect & Scheduled");
          }
          riskDirectorySubfolders = SyncToNavigator(riskDirectorySubfolders, mainNode);
          // The subfolder flag is converted with XPath number rules, so "1" and "1.0" both match.
          // "true" becomes NaN and does not match, and neither does a missing attribute.
          if (riskDirectorySubfolders.MoveToAttribute(runtime.GetAtomizedName(236), runtime.GetAtomizedName(1))
           && (XsltConvert.ToDouble(riskDirectorySubfolders.Value) == 1d)) {
            output.WriteStringUnchecked(@", include subfolders");
          }
          output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
          output.WriteEndElement();
        }
        string riskFilePrefix = mainNode.Prefix;
        string riskFileLocalName = mainNode.LocalName;
        if (string.Equals((riskFilePrefix.Length != 0) ? (riskFilePrefix + @":" + riskFileLocalName) : riskFileLocalName, @"GlobalExceptionFileName")) {
          output.WriteString("File (AV)\n\t\t\t\t\t\t\t\t\t");
          output.WriteStartElementLocalName(@"I");
          output.WriteStartAttributeUnchecked(@"class");
          output.WriteStringUnchecked(@"small");
          output.WriteEndAttributeUnchecked();
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(@"(");
          riskFileScanAp = SyncToNavigator(riskFileScanAp, mainNode);
          if (riskFileScanAp.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskFileScanAp.Value, @"GESC_AP")) {
            output.WriteStringUnchecked(@"Auto-protect");
          }
          riskFileScanManual = SyncToNavigator(riskFileScanManual, mainNode);
          if (riskFileScanManual.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskFileScanManual.Value, @"GESC_MANUAL")) {
            output.WriteStringUnchecked(@"Scheduled");
          }
          riskFileScanAll = SyncToNavigator(riskFileScanAll, mainNode);
          if (riskFileScanAll.MoveToAttribute(runtime.GetAtomizedName(235), runtime.GetAtomizedName(1))
           && string.Equals(riskFileScanAll.Value, @"GESC_ALL")) {
            output.WriteStringUnchecked(@"Auto-protect & Scheduled");
          }
          output.WriteStringUnchecked(")\n\t\t\t\t\t\t\t\t\t");
          output.WriteEndElement();
        }
      }

      string hashPrefix = mainNode.Prefix;
      string hashLocalName = mainNode.LocalName;
      if (string.Equals((hashPrefix.Length != 0) ? (hashPrefix + @":" + hashLocalName) : hashLocalName, @"GlobalExceptionFileHash")) {
        output.WriteString(@"Application Exception");
      }
      hppProgram = SyncToNavigator(hppProgram, mainNode);
      if (hppProgram.MoveToAttribute(runtime.GetAtomizedName(100), runtime.GetAtomizedName(1))
       && string.Equals(hppProgram.Value, @"GEPT_HPP")) {
        // The folder and file checks are separate ifs rather than else branches. Since an element
        // has exactly one name, at most one of them can produce output.
        string hppDirectoryPrefix = mainNode.Prefix;
        string hppDirectoryLocalName = mainNode.LocalName;
        if (string.Equals((hppDirectoryPrefix.Length != 0) ? (hppDirectoryPrefix + @":" + hppDirectoryLocalName) : hppDirectoryLocalName, @"GlobalExceptionDirectory")) {
          output.WriteString("Folder (SONAR)\n\t\t\t\t\t\t\t\t\t");
          output.WriteStartElementLocalName(@"I");
          output.WriteStartAttributeUnchecked(@"class");
          output.WriteStringUnchecked(@"small");
          output.WriteEndAttributeUnchecked();
          hppDirectorySubfolders = SyncToNavigator(hppDirectorySubfolders, mainNode);
          if (hppDirectorySubfolders.MoveToAttribute(runtime.GetAtomizedName(236), runtime.GetAtomizedName(1))
           && (XsltConvert.ToDouble(hppDirectorySubfolders.Value) == 1d)) {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(@" (include subfolders)");
          }
          output.WriteEndElement();
        }
        string hppFilePrefix = mainNode.Prefix;
        string hppFileLocalName = mainNode.LocalName;
        if (string.Equals((hppFilePrefix.Length != 0) ? (hppFilePrefix + @":" + hppFileLocalName) : hppFileLocalName, @"GlobalExceptionFileName")) {
          // For a SONAR file exception, the label depends on the action attribute. "GEA_LOGONLY"
          // and "GEA_IGNORE" each give their own label, and any other value or a missing attribute
          // writes no label at all.
          hppLogOnlyAction = SyncToNavigator(hppLogOnlyAction, mainNode);
          if (hppLogOnlyAction.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))
           && string.Equals(hppLogOnlyAction.Value, @"GEA_LOGONLY")) {
            output.WriteString(@"Application to Monitor");
          }
          hppIgnoreAction = SyncToNavigator(hppIgnoreAction, mainNode);
          if (hppIgnoreAction.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))
           && string.Equals(hppIgnoreAction.Value, @"GEA_IGNORE")) {
            output.WriteString(@"File (SONAR)");
          }
        }
      }
    }

    /// <summary>
    /// Produces two table cells for mainNode. The first lists every attribute of the settings
    /// children, followed by whatever WriteLinuxSignatureDetails writes. The second lists every attribute of the raw
    /// children, then each child element of those raw children along with its attributes.
    /// </summary>
    private static void WriteLinuxSignatureAndConfigColumns(XmlQueryRuntime runtime, XPathNavigator mainNode, IList<XPathNavigator> LinuxLuLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> MacLuLink) {
      XmlQueryOutput output = runtime.Output;
      ElementContentIterator settingsElements = new ElementContentIterator();
      AttributeIterator settingAttributes = new AttributeIterator();
      XmlQueryItemSequence retryWindowSeconds = null, frequencySeconds = null;
      ElementContentIterator rawElements = new ElementContentIterator();
      AttributeIterator rawAttributes = new AttributeIterator();
      ElementContentIterator rawListElements = new ElementContentIterator();
      NodeKindContentIterator listEntries = new NodeKindContentIterator();
      AttributeIterator entryAttributes = new AttributeIterator();

      output.WriteStartElementLocalName(@"TD");
      output.WriteStartElementLocalName(@"UL");

      // Every element child of mainNode with the settings name is visited, and each of its
      // attributes becomes one list item. A child with no attributes adds nothing, and duplicate
      // children are listed again.
      settingsElements.Create(mainNode, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1));
      while (settingsElements.MoveNext()) {
        settingAttributes.Create(settingsElements.Current);
        while (settingAttributes.MoveNext()) {
          output.WriteStartElementLocalName(@"LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked(@"I");
          output.StartElementContentUnchecked();
          {
            string settingPrefix = settingAttributes.Current.Prefix;
            string settingLocalName = settingAttributes.Current.LocalName;
            // Attribute names are shown with their prefix when they have one, so namespaced
            // attributes stay distinguishable in the list.
            output.WriteStringUnchecked((settingPrefix.Length != 0) ? (settingPrefix + @":" + settingLocalName) : settingLocalName);
          }
          output.WriteStringUnchecked(@": ");
          output.WriteEndElementUnchecked(@"I");
          output.WriteStringUnchecked(settingAttributes.Current.Value);
          {
            string startTimePrefix = settingAttributes.Current.Prefix;
            string startTimeLocalName = settingAttributes.Current.LocalName;
            // The name checks are independent ifs on the same attribute, so at most one adds an
            // annotation. Every other attribute shows only its raw value.
            if (string.Equals((startTimePrefix.Length != 0) ? (startTimePrefix + @":" + startTimeLocalName) : startTimeLocalName, @"StartTime")) {
              output.WriteStartElementLocalName(@"I");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(@" (");
              // WriteTime gets the StartTime attribute node itself, not its string value. Its output
              // appears in parentheses after the raw value.
              WriteTime(runtime, settingAttributes.Current);
              output.WriteStringUnchecked(@")");
              output.WriteEndElement();
            }
            string retryPrefix = settingAttributes.Current.Prefix;
            string retryLocalName = settingAttributes.Current.LocalName;
            if (string.Equals((retryPrefix.Length != 0) ? (retryPrefix + @":" + retryLocalName) : retryLocalName, @"RetryWindow")) {
              // The unit goes straight after the raw value printed above, which gives output like
              // "RetryWindow: 15 minutes (…)". The converted form follows in italics.
              output.WriteStringUnchecked(@" minutes ");
              output.WriteStartElementLocalName(@"I");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(@"(");
              // The value is read as minutes and passed to WriteDuration as seconds. For example, "15" becomes
              // 900 and "0.5" becomes 30. A non-numeric value turns into NaN before the
              // multiplication, so WriteDuration receives NaN.
              retryWindowSeconds = XmlQueryItemSequence.CreateOrReuse(retryWindowSeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(settingAttributes.Current.Value) * 60d, 1, runtime));
              WriteDuration(runtime, retryWindowSeconds, @"");
              output.WriteStringUnchecked(@")");
              output.WriteEndElement();
            }
            string frequencyPrefix = settingAttributes.Current.Prefix;
            string frequencyLocalName = settingAttributes.Current.LocalName;
            if (string.Equals((frequencyPrefix.Length != 0) ? (frequencyPrefix + @":" + frequencyLocalName) : frequencyLocalName, @"FrequencyInterval")) {
              output.WriteStringUnchecked(@" minutes ");
              output.WriteStartElementLocalName(@"I");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked(@"(");
              // FrequencyInterval gets the same minutes-to-seconds conversion as RetryWindow: 60
              // becomes 3600. The sequence is reused between iterations rather than reallocated.
              frequencySeconds = XmlQueryItemSequence.CreateOrReuse(frequencySeconds, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(settingAttributes.Current.Value) * 60d, 1, runtime));
              WriteDuration(runtime, frequencySeconds, @"");
              output.WriteStringUnchecked(@")");
              output.WriteEndElement();
            }
          }
          output.WriteEndElement();
        }
      }

      // WriteLinuxSignatureDetails is called while the first UL is still open, so its output becomes part of the first
      // cell's list. Moving this call below the two WriteEndElement calls would put that output
      // between the cells.
      WriteLinuxSignatureDetails(runtime, mainNode, MacLuLink, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink, LinuxLuLink);

      // These close the UL and then the TD opened at the start. The order has to mirror the
      // opening order.
      output.WriteEndElement();
      output.WriteEndElement();
      output.WriteStartElementLocalName(@"TD");
      output.WriteStartElementLocalName(@"UL");

      rawElements.Create(mainNode, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1));
      while (rawElements.MoveNext()) {
        rawAttributes.Create(rawElements.Current);
        while (rawAttributes.MoveNext()) {
          output.WriteStartElementLocalName(@"LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked(@"I");
          output.StartElementContentUnchecked();
          {
            string rawPrefix = rawAttributes.Current.Prefix;
            string rawLocalName = rawAttributes.Current.LocalName;
            output.WriteStringUnchecked((rawPrefix.Length != 0) ? (rawPrefix + @":" + rawLocalName) : rawLocalName);
          }
          output.WriteStringUnchecked(@": ");
          output.WriteEndElementUnchecked(@"I");
          // Raw attribute values are written as they are, with no unit or conversion, unlike the
          // settings cell.
          output.WriteStringUnchecked(rawAttributes.Current.Value);
          output.WriteEndElement();
        }
      }

      // The raw children are walked a second time. The first pass listed their own attributes;
      // this pass lists their child elements, so all attribute items come before all entry items.
      rawListElements.Create(mainNode, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1));
      while (rawListElements.MoveNext()) {
        // Only element children are taken. Text and comment nodes inside a raw child are skipped.
        listEntries.Create(rawListElements.Current, XPathNodeType.Element);
        while (listEntries.MoveNext()) {
          output.WriteStartElementLocalName(@"LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked(@"I");
          output.StartElementContentUnchecked();
          {
            string entryPrefix = listEntries.Current.Prefix;
            string entryLocalName = listEntries.Current.LocalName;
            output.WriteStringUnchecked((entryPrefix.Length != 0) ? (entryPrefix + @":" + entryLocalName) : entryLocalName);
          }
          output.WriteStringUnchecked(@": ");
          output.WriteEndElementUnchecked(@"I");
          // Each attribute of the entry is written as an italic name, then its value, then ", ".
          // This happens after the last attribute too, so an entry's line ends with a trailing
          // comma. An entry without attributes shows only its name.
          entryAttributes.Create(listEntries.Current);
          while (entryAttributes.MoveNext()) {
            output.WriteStartElementUnchecked(@"I");
            output.StartElementContentUnchecked();
            {
              string entryAttributePrefix = entryAttributes.Current.Prefix;
              string entryAttributeLocalName = entryAttributes.Current.LocalName;
              output.WriteStringUnchecked((entryAttributePrefix.Length != 0) ? (entryAttributePrefix + @":" + entryAttributeLocalName) : entryAttributeLocalName);
            }
            output.WriteStringUnchecked(@": ");
            output.WriteEndElementUnchecked(@"I");
            output.WriteStringUnchecked(entryAttributes.Current.Value);
            // The newline and tabs are written as text content. In HTML they collapse into a
            // single space.
            output.WriteStringUnchecked(", \n\t\t\t\t\t\t");
          }
          output.WriteEndElement();
        }
      }

      output.WriteEndElement();
      output.WriteEndElement();
    }

    /// <summary>
    /// Forwards to WriteLinuxSignatureElements with the arguments reordered. The order has to match WriteLinuxSignatureElements's parameter list
    /// exactly, because every argument has the same type and a swap would still compile.
    /// </summary>
    private static void WriteLinuxSignatureDetails(XmlQueryRuntime runtime, XPathNavigator mainNode, IList<XPathNavigator> MacLuLink, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink, IList<XPathNavigator> LinuxLuLink) {
      WriteLinuxSignatureElements(runtime, mainNode, LinuxLuLink, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink, MacLuLink);
    }
}
