/*
 * Renders settings from an XML policy document as HTML fragments through the XSLT runtime's
 * XmlQueryOutput. It produces a cell that lists element attributes next to a table of per-event
 * values, a table of purge settings, and an annotated bullet list of attributes with unit hints.
 * Each writer reads attribute values off the context node with navigators and iterators. The two
 * list writers leave out names starting with "Lock" or "ApplyMode" and call WriteApplyModeAndLock
 * for each item they list. Two pass-through methods only reorder the long parameter lists before
 * calling on, and every method writes to the single runtime.Output stream, so the order of start
 * and end calls alone fixes the nesting of the HTML.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// Writes one TD holding a bullet list of the attributes of selected child elements of the
    /// context, then a table with one row per nested event element. The UL and the TABLE sit side
    /// by side inside the same cell.
    /// </summary>
    private static void WriteEventSettingsCell( XmlQueryRuntime runtime,  XPathNavigator context,  IList<XPathNavigator> AVDefLink,  IList<XPathNavigator> AVQuaLink,  IList<XPathNavigator> AVGenLink,  IList<XPathNavigator> AVAdmScanOpt,  IList<XPathNavigator> AVCmdScanOpt,  IList<XPathNavigator> AVEmailLink,  IList<XPathNavigator> AVAPLink,  IList<XPathNavigator> MacLocationDevMgr,  IList<XPathNavigator> LocationDevMgr,  IList<XPathNavigator> ArbLink,  IList<XPathNavigator> LocationSecurityPolicy,  IList<XPathNavigator> LocationOSPPolicy) {
        ElementContentIterator settingsIterator = default;
        AttributeIterator attributeIterator = default;
        XmlQueryNodeSequence attributeSequence = default;
        ElementContentIterator eventSettingsIterator = default, eventIterator = default;
        // The five navigators start as null. On each event row, each is replaced by what
        // SyncToNavigator returns when given its previous value, so every column carries its own
        // navigator from row to row.
        XPathNavigator eventIdNavigator = default, packageIdNavigator = default, forwardNavigator = default, applyModeNavigator = default, lockNavigator = default;
        // Every write in this method goes through this one output object, so the order of the
        // calls alone decides where each element nests.
        XmlQueryOutput output = runtime.Output;
        // The TD opened here stays open across both the list and the table and is closed only by
        // the final WriteEndElement, so everything written in between lands inside this one cell.
        output.WriteStartElementLocalName("TD");
        output.WriteStartElementLocalName("UL");
        // Walks the child elements of the context whose name and namespace are held by the runtime
        // under atomized indices 267 and 1. The same pair is walked again later for the event
        // table, so the list and the table read the same elements.
        settingsIterator.Create(context, runtime.GetAtomizedName(267), runtime.GetAtomizedName(1));
        while (settingsIterator.MoveNext()) {
            // Each matching element's attributes are visited in document order, and an element
            // with no attributes adds no LI.
            attributeIterator.Create(settingsIterator.Current);
            while (attributeIterator.MoveNext()) {
                string prefix = attributeIterator.Current.Prefix;
                string localName = attributeIterator.Current.LocalName;
                // The qualified name is prefix, colon and local name only when a prefix exists. So
                // an unprefixed "LockState" is filtered out here, while a prefixed "x:LockState"
                // starts with "x:" and is listed.
                if (!XsltFunctions.StartsWith(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "Lock")) {
                    prefix = attributeIterator.Current.Prefix;
                    localName = attributeIterator.Current.LocalName;
                    // Attributes whose qualified name starts with "ApplyMode" are also kept out of
                    // the bullet list; both tests run before any LI is opened, so a skipped
                    // attribute leaves no trace.
                    if (!XsltFunctions.StartsWith(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "ApplyMode")) {
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // The item label is the qualified name in italics, followed by ": " and
                        // the raw value, so Interval="60" shows as "Interval: 60".
                        output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(attributeIterator.Current.Value);
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // Only this exact name gets the " seconds" unit and a readable duration
                        // from WriteDuration. The helper is given an empty name here, while WriteAnnotatedAttributes passes the
                        // attribute's name for the same kind of call.
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "TimedBasedAggregationInterval")) {
                            // Example: TimedBasedAggregationInterval="300" comes out as the label,
                            // ": 300 seconds " and then an italic group with WriteDuration's text
                            // in parentheses.
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            // CreateOrReuse wraps the single attribute node in the sequence form
                            // WriteDuration takes, and may reuse the sequence object kept from an
                            // earlier item.
                            attributeSequence = XmlQueryNodeSequence.CreateOrReuse(attributeSequence, attributeIterator.Current);
                            WriteDuration(runtime, attributeSequence, "");
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        XPathNavigator attribute = attributeIterator.Current;
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // WriteApplyModeAndLock gets the attribute and its qualified name for each item, after any
                        // unit hint, so its output lands inside the same LI before it is closed.
                        WriteApplyModeAndLock(runtime, attribute, prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                        // Closes the LI. It must come after WriteApplyModeAndLock, or that call's
                        // output would fall between list items.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // Closes the UL, so the table that follows sits beside the list inside the TD rather than
        // inside the list.
        output.WriteEndElement();
        // The header is three TH cells written straight into the TABLE, and every event row below
        // fills the same three columns in the same order.
        output.WriteStartElementUnchecked("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("avtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("EventID");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("PackageID");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Forward");
        output.WriteEndElementUnchecked("TH");
        // A second iterator is needed because the first one has already run to its end; it selects
        // the same name pair as the list loop.
        eventSettingsIterator.Create(context, runtime.GetAtomizedName(267), runtime.GetAtomizedName(1));
        while (eventSettingsIterator.MoveNext()) {
            // For each such element, only its children whose name is held under atomized index 268
            // become rows. An element with none adds no row, and no match at all leaves a table
            // with the header alone.
            eventIterator.Create(eventSettingsIterator.Current, runtime.GetAtomizedName(268), runtime.GetAtomizedName(1));
            while (eventIterator.MoveNext()) {
                output.WriteStartElementUnchecked("TR");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smaller");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                // SyncToNavigator is given this column's previous navigator and the current event,
                // and the returned navigator is then moved onto the attribute. Keeping it in the
                // same variable lets the next row pass it back in.
                eventIdNavigator = SyncToNavigator(eventIdNavigator, eventIterator.Current);
                // MoveToAttribute returns false when the event lacks the attribute, and an empty
                // string is written instead, so the cell and its BR still appear and the columns
                // stay aligned.
                output.WriteStringUnchecked(!eventIdNavigator.MoveToAttribute(runtime.GetAtomizedName(269), runtime.GetAtomizedName(1)) ? "" : eventIdNavigator.Value);
                // Every value cell ends with an empty BR element written as an explicit start and
                // end pair.
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                packageIdNavigator = SyncToNavigator(packageIdNavigator, eventIterator.Current);
                output.WriteStringUnchecked(!packageIdNavigator.MoveToAttribute(runtime.GetAtomizedName(270), runtime.GetAtomizedName(1)) ? "" : packageIdNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                forwardNavigator = SyncToNavigator(forwardNavigator, eventIterator.Current);
                // The third cell holds the value of the attribute under index 271, then an italic
                // note with the classes "smallest" and "applymode" built from two more attributes
                // of the same event.
                output.WriteStringUnchecked(!forwardNavigator.MoveToAttribute(runtime.GetAtomizedName(271), runtime.GetAtomizedName(1)) ? "" : forwardNavigator.Value);
                output.WriteStartElementUnchecked("I");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("smallest applymode");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(" (ApplyMode: ");
                applyModeNavigator = SyncToNavigator(applyModeNavigator, eventIterator.Current);
                // Example: if the attribute under index 272 holds 1 and the one under 273 holds 0,
                // the note reads " (ApplyMode: 1, Lock: 0)". A missing attribute leaves its slot
                // empty, as in " (ApplyMode: , Lock: )".
                output.WriteStringUnchecked(!applyModeNavigator.MoveToAttribute(runtime.GetAtomizedName(272), runtime.GetAtomizedName(1)) ? "" : applyModeNavigator.Value);
                output.WriteStringUnchecked(", Lock: ");
                lockNavigator = SyncToNavigator(lockNavigator, eventIterator.Current);
                output.WriteStringUnchecked(!lockNavigator.MoveToAttribute(runtime.GetAtomizedName(273), runtime.GetAtomizedName(1)) ? "" : lockNavigator.Value);
                output.WriteStringUnchecked(")");
                output.WriteEndElementUnchecked("I");
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
            }
        }
        // Closes the TABLE by name, so the WriteEndElement that follows closes the TD opened at
        // the start.
        output.WriteEndElementUnchecked("TABLE");
        output.WriteEndElement();
    }
    /// <summary>
    /// Passes straight through to WritePurgeTable with the parameters in reverse order. ELAMLink and the lists
    /// are not used by WritePurgeTable itself.
    /// </summary>
    private static void ForwardToPurgeTable( XmlQueryRuntime runtime,  XPathNavigator context,  IList<XPathNavigator> AVDefLink,  IList<XPathNavigator> AVQuaLink,  IList<XPathNavigator> AVGenLink,  IList<XPathNavigator> AVAdmScanOpt,  IList<XPathNavigator> AVCmdScanOpt,  IList<XPathNavigator> AVEmailLink,  IList<XPathNavigator> AVAPLink,  IList<XPathNavigator> MacLocationDevMgr,  IList<XPathNavigator> LocationDevMgr,  IList<XPathNavigator> ArbLink,  IList<XPathNavigator> LocationSecurityPolicy,  IList<XPathNavigator> LocationOSPPolicy,  string  ELAMLink) {
        XmlQueryOutput output = runtime.Output;
        // All twelve lists share the type IList<XPathNavigator>, so a swapped pair would still
        // compile. The arguments here must stay in the exact reversed order of WritePurgeTable's
        // parameter list, with ELAMLink moved up to third place.
        WritePurgeTable(runtime, context, ELAMLink,  LocationOSPPolicy,  LocationSecurityPolicy,  ArbLink,  LocationDevMgr,  MacLocationDevMgr,  AVAPLink,  AVEmailLink,  AVCmdScanOpt,  AVAdmScanOpt,  AVGenLink,  AVQuaLink,  AVDefLink);
    }
    /// <summary>
    /// Writes a table with one row per child element of the context whose qualified name starts
    /// with "Purge". Each row shows the rest of that name and the values of five attributes of the
    /// element.
    /// </summary>
    private static void WritePurgeTable( XmlQueryRuntime runtime,  XPathNavigator context,  string ELAMLink,  IList<XPathNavigator> LocationOSPPolicy,  IList<XPathNavigator> LocationSecurityPolicy,  IList<XPathNavigator> ArbLink,  IList<XPathNavigator> LocationDevMgr,  IList<XPathNavigator> MacLocationDevMgr,  IList<XPathNavigator> AVAPLink,  IList<XPathNavigator> AVEmailLink,  IList<XPathNavigator> AVCmdScanOpt,  IList<XPathNavigator> AVAdmScanOpt,  IList<XPathNavigator> AVGenLink,  IList<XPathNavigator> AVQuaLink,  IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // The six TH cells form the header and set the column order every row follows: the
        // shortened name, then the five attribute values.
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("avtable");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Purge Files");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("EnablePurge");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("AgeLimit");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("AgeUnits");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("EnablePurgeSize");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("PurgeSize");
        output.WriteEndElementUnchecked("TH");
        NodeKindContentIterator elementIterator = default;
        // Unlike the name-filtered iterators elsewhere, this walks every element child of the
        // context; the name test below picks the rows, and text or other non-element children are
        // never visited.
        elementIterator.Create(context, XPathNodeType.Element);
        string prefix, localName;
        XPathNavigator enablePurgeNavigator = default, ageLimitNavigator = default, ageUnitsNavigator = default, enablePurgeSizeNavigator = default, purgeSizeNavigator = default;
        while (true) {
            if (!elementIterator.MoveNext()) {
                break;
            }
            prefix = elementIterator.Current.Prefix;
            localName = elementIterator.Current.LocalName;
            // Only the qualified name is tested, so a prefixed element such as "p:PurgeLogs"
            // starts with "p:" and gets no row. A context with no matching children yields a table
            // with the header alone.
            if (XsltFunctions.StartsWith(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "Purge")) {
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                prefix = elementIterator.Current.Prefix;
                localName = elementIterator.Current.LocalName;
                // XPath substring counts from 1, so starting at 6 drops the five characters of
                // "Purge": "PurgeLogs" becomes "Logs", and an element named exactly "Purge" gets
                // an empty first cell.
                output.WriteStringUnchecked(XsltFunctions.Substring(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, 6d));
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                // The class values follow the columns: "cen" on the two enable cells and "num" on
                // the age limit and size cells, while the age units cell gets no class.
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                enablePurgeNavigator = SyncToNavigator(enablePurgeNavigator, elementIterator.Current);
                // As in the event table, a missing attribute writes an empty string, so every row
                // still has six cells and the header stays aligned.
                output.WriteStringUnchecked(!enablePurgeNavigator.MoveToAttribute(runtime.GetAtomizedName(295), runtime.GetAtomizedName(1)) ? "" : enablePurgeNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("num");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                // Each column keeps its own navigator variable, which is passed back into
                // SyncToNavigator on the next matching element.
                ageLimitNavigator = SyncToNavigator(ageLimitNavigator, elementIterator.Current);
                output.WriteStringUnchecked(!ageLimitNavigator.MoveToAttribute(runtime.GetAtomizedName(296), runtime.GetAtomizedName(1)) ? "" : ageLimitNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                ageUnitsNavigator = SyncToNavigator(ageUnitsNavigator, elementIterator.Current);
                output.WriteStringUnchecked(!ageUnitsNavigator.MoveToAttribute(runtime.GetAtomizedName(297), runtime.GetAtomizedName(1)) ? "" : ageUnitsNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("cen");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                enablePurgeSizeNavigator = SyncToNavigator(enablePurgeSizeNavigator, elementIterator.Current);
                output.WriteStringUnchecked(!enablePurgeSizeNavigator.MoveToAttribute(runtime.GetAtomizedName(298), runtime.GetAtomizedName(1)) ? "" : enablePurgeSizeNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("num");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                purgeSizeNavigator = SyncToNavigator(purgeSizeNavigator, elementIterator.Current);
                output.WriteStringUnchecked(!purgeSizeNavigator.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1)) ? "" : purgeSizeNavigator.Value);
                output.WriteStartElementUnchecked("BR");
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("BR");
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
            }
        }
        // WriteEndElement closes the TABLE opened with WriteStartElementLocalName; the rows and
        // cells inside it were all closed by name.
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes a bullet list of the context's own attributes and adds a unit or plain-language hint
    /// for known tuning names. It then calls ForwardToAnnotatedChildSettings, whose output is written inside the same UL before
    /// the UL is closed.
    /// </summary>
    private static void WriteAnnotatedAttributes( XmlQueryRuntime runtime,  XPathNavigator context,  IList<XPathNavigator> AVDefLink,  IList<XPathNavigator> AVQuaLink,  IList<XPathNavigator> AVGenLink,  IList<XPathNavigator> AVAdmScanOpt,  IList<XPathNavigator> AVCmdScanOpt,  IList<XPathNavigator> AVEmailLink,  IList<XPathNavigator> AVAPLink,  IList<XPathNavigator> MacLocationDevMgr,  IList<XPathNavigator> LocationDevMgr,  IList<XPathNavigator> ArbLink,  IList<XPathNavigator> LocationSecurityPolicy,  IList<XPathNavigator> LocationOSPPolicy) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("UL");
        AttributeIterator attributeIterator = default;
        // Only the context's own attributes are visited, in document order. When it has none, the
        // list holds only what the forwarded call at the end writes.
        attributeIterator.Create(context);
        string prefix, localName;
        XmlQueryNodeSequence attributeSequence = default;
        while (true) {
            if (!attributeIterator.MoveNext()) {
                break;
            }
            prefix = attributeIterator.Current.Prefix;
            localName = attributeIterator.Current.LocalName;
            // "Name" is excluded only on an exact match, while Lock and ApplyMode are excluded by
            // prefix, so "Names" or "NameX" would still be listed.
            if (!string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "Name")) {
                prefix = attributeIterator.Current.Prefix;
                localName = attributeIterator.Current.LocalName;
                if (!XsltFunctions.StartsWith(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "Lock")) {
                    prefix = attributeIterator.Current.Prefix;
                    localName = attributeIterator.Current.LocalName;
                    if (!XsltFunctions.StartsWith(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "ApplyMode")) {
                        // Each surviving attribute becomes one LI: the italic qualified name, ":
                        // ", the raw value, then at most one hint, since the name tests below
                        // compare against distinct exact names.
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        output.StartElementContentUnchecked();
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                        output.WriteEndElementUnchecked("I");
                        output.WriteStringUnchecked(": ");
                        output.WriteStringUnchecked(attributeIterator.Current.Value);
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // "Created" gets a fixed italic note about its unit, and its value is
                        // printed unchanged before it.
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "Created")) {
                            output.WriteStartElementUnchecked("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(" (epoch; seconds since 1970)");
                            output.WriteEndElementUnchecked("I");
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // The italic group opened here with WriteStartElementLocalName is closed
                        // by the plain WriteEndElement after the closing parenthesis.
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "MinOfDay")) {
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(" (");
                            // WriteTime is given the attribute node to render a readable form of a
                            // minute-of-day value, written in parentheses after the raw number.
                            WriteTime(runtime, attributeIterator.Current);
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // Example: ScanUptoSeconds="120" shows "ScanUptoSeconds: 120 seconds "
                        // followed by an italic group holding "(", WriteDuration's text and ")".
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "ScanUptoSeconds")) {
                            output.WriteStringUnchecked(" seconds ");
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("(");
                            // CreateOrReuse may hand back the same sequence object that an earlier
                            // ScanUptoSeconds attribute used instead of building a new one.
                            attributeSequence = XmlQueryNodeSequence.CreateOrReuse(attributeSequence, attributeIterator.Current);
                            prefix = attributeIterator.Current.Prefix;
                            localName = attributeIterator.Current.LocalName;
                            // Unlike WriteEventSettingsCell, this call gives WriteDuration the attribute's qualified name, so WriteDuration
                            // can tell which setting the seconds belong to.
                            WriteDuration(runtime, attributeSequence, prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "DayOfWeek")) {
                            output.WriteStartElementLocalName("I");
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked(" (");
                            // WriteWeekday renders the day-of-week value in readable form.
                            WriteWeekday(runtime, attributeIterator.Current);
                            output.WriteStringUnchecked(")");
                            output.WriteEndElement();
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // TimeWindowDaily and the following three names only get a plain unit word
                        // appended, with no italic group: hours for the daily window and days for
                        // the other three.
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "TimeWindowDaily")) {
                            output.WriteStringUnchecked(" hours");
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "TimeWindowWeekly")) {
                            output.WriteStringUnchecked(" days");
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "TimeWindowMonthly")) {
                            output.WriteStringUnchecked(" days");
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "AccessWindow")) {
                            output.WriteStringUnchecked(" days");
                        }
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        if (string.Equals(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName, "ScanTuning")) {
                            // The value is converted with XPath number rules, so " 5 " or "5.0"
                            // matches 5. A non-numeric value becomes NaN and matches none of the
                            // three tests, as does any other number such as 3, and then no note is
                            // written.
                            if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 0d) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Best Scan Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                            if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 5d) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Balanced Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                            if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 10d) {
                                output.WriteStartElementUnchecked("I");
                                output.StartElementContentUnchecked();
                                output.WriteStringUnchecked(" (Best Application Performance)");
                                output.WriteEndElementUnchecked("I");
                            }
                        }
                        // The attribute navigator and its rebuilt qualified name are both handed
                        // to WriteApplyModeAndLock, the same pairing WriteEventSettingsCell uses.
                        XPathNavigator attribute = attributeIterator.Current;
                        prefix = attributeIterator.Current.Prefix;
                        localName = attributeIterator.Current.LocalName;
                        // WriteApplyModeAndLock runs for every listed attribute, after any hint, so its output lands
                        // inside the same LI.
                        WriteApplyModeAndLock(runtime, attribute, prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                        // Closes this attribute's LI only after WriteApplyModeAndLock has written,
                        // keeping that output inside the item.
                        output.WriteEndElement();
                    }
                }
            }
        }
        // ForwardToAnnotatedChildSettings runs after the attribute loop, so whatever WriteAnnotatedChildSettings writes appears at the end of this list,
        // before the UL is closed.
        ForwardToAnnotatedChildSettings(runtime, context, LocationOSPPolicy,  LocationSecurityPolicy,  ArbLink,  LocationDevMgr,  MacLocationDevMgr,  AVAPLink,  AVEmailLink,  AVCmdScanOpt,  AVAdmScanOpt,  AVGenLink,  AVQuaLink,  AVDefLink);
        // Closes the UL opened at the top. It must follow the forwarded call, or that call's
        // output would land outside the list.
        output.WriteEndElement();
    }
    /// <summary>
    /// Reorders the parameters and forwards to WriteAnnotatedChildSettings. It writes nothing itself.
    /// </summary>
    private static void ForwardToAnnotatedChildSettings( XmlQueryRuntime runtime,  XPathNavigator context,  IList<XPathNavigator> LocationOSPPolicy,  IList<XPathNavigator> LocationSecurityPolicy,  IList<XPathNavigator> ArbLink,  IList<XPathNavigator> LocationDevMgr,  IList<XPathNavigator> MacLocationDevMgr,  IList<XPathNavigator> AVAPLink,  IList<XPathNavigator> AVEmailLink,  IList<XPathNavigator> AVCmdScanOpt,  IList<XPathNavigator> AVAdmScanOpt,  IList<XPathNavigator> AVGenLink,  IList<XPathNavigator> AVQuaLink,  IList<XPathNavigator> AVDefLink) {
        XmlQueryOutput output = runtime.Output;
        // The lists arrive in the reverse of the order WriteAnnotatedChildSettings takes and are
        // passed back in its order. Since all twelve share one type, swapping two would compile
        // but hand the wrong list on.
        WriteAnnotatedChildSettings(runtime, context, AVDefLink,  AVQuaLink,  AVGenLink,  AVAdmScanOpt,  AVCmdScanOpt,  AVEmailLink,  AVAPLink,  MacLocationDevMgr,  LocationDevMgr,  ArbLink,  LocationSecurityPolicy, LocationOSPPolicy);
    }

}
