public static partial class SEP11_Serdef_dat {
    
    /// <summary>
    /// Writes one HTML table row labelled Security into runtime.Output and then hands the same
    /// runtime and context node to WriteTrafficRow. The row has a label cell, two cells classed num
    /// and two classed cen, and each of the last four is filled from an attribute found on child
    /// elements of contextNode. The two cen cells add a " seconds " suffix and an italic part built
    /// by WriteDuration, but only when their attribute exists. Nothing is returned; every effect
    /// goes through the shared output writer.
    /// </summary>
    private static void WriteSecurityLogRow(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        // Cells 1 and 2 each get one iterator and navigator pair. Cells 3 and 4 each get three
        // pairs: one to read the value, one to test that it exists and one to collect the node
        // sequence. The iterators are set up by Create just before each search.
        System.Xml.Xsl.Runtime.ElementContentIterator cell1Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell1Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell2Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell2Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        // All markup goes through this one XmlQueryOutput, so the calls below must stay balanced.
        // Every start element needs a matching end, and attributes go after a start element and
        // before StartElementContentUnchecked, which opens that element's content.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The row element is opened with WriteStartElementLocalName, so it is closed by the plain
        // WriteEndElement at the end of the method rather than by an Unchecked call that names it.
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The first cell holds only this fixed label text and carries no class attribute.
        output.WriteStringUnchecked("Security");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        // The class attribute must be written between the TD start and
        // StartElementContentUnchecked, because the writer takes no attributes once element
        // content has started.
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The cell value defaults to the empty string. When no matching child or attribute exists,
        // the TD is still written and contains only the BR below.
        string cell1Value = "";
        // The iterator walks the child elements of contextNode whose local name and namespace are
        // the atomized names at indices 429 and 1. Every lookup in these row methods uses this
        // same pair, and only the attribute name changes.
        cell1Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            // If the children run out, the search ends and the default empty value is kept.
            if ((cell1Iterator.MoveNext() == false)) {
                break;
            }
            // The navigator returned by SyncToNavigator is stored back into cell1Navigator, so one
            // navigator is reused across iterations, and that is the one MoveToAttribute moves.
            cell1Navigator = SyncToNavigator(cell1Navigator, cell1Iterator.Current);
            // Only the first child that carries the attribute at index 438 counts. For example,
            // with three matching children where only the second and third have it, the cell shows
            // the second child's value, and the break stops before the third is looked at.
            if (cell1Navigator.MoveToAttribute(runtime.GetAtomizedName(438), runtime.GetAtomizedName(1))) {
                cell1Value = cell1Navigator.Value;
                break;
            }
        }
        // The value is written as text. The BR after it is written for every value cell, whether
        // or not a value was found.
        output.WriteStringUnchecked(cell1Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // This is the same first-match search as the first value cell, but for the attribute at
        // index 439. This cell is also classed num.
        string cell2Value = "";
        cell2Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell2Iterator.MoveNext() == false)) {
                break;
            }
            cell2Navigator = SyncToNavigator(cell2Navigator, cell2Iterator.Current);
            if (cell2Navigator.MoveToAttribute(runtime.GetAtomizedName(439), runtime.GetAtomizedName(1))) {
                cell2Value = cell2Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell2Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The third cell, classed cen, starts like the others: the first matching attribute at
        // index 440, or empty if there is none.
        string cell3Value = "";
        cell3Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3Iterator.MoveNext() == false)) {
                break;
            }
            cell3Navigator = SyncToNavigator(cell3Navigator, cell3Iterator.Current);
            if (cell3Navigator.MoveToAttribute(runtime.GetAtomizedName(440), runtime.GetAtomizedName(1))) {
                cell3Value = cell3Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell3Value);
        // A second pass over the same children decides whether the attribute exists at all. It
        // checks presence, not value, so an attribute that is present but empty still sets
        // cell3Found and gets the suffix.
        bool cell3Found = false;
        cell3TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3TestIterator.MoveNext() == false)) {
                break;
            }
            // The test pass uses its own iterator and navigator, so it starts again from the first
            // child instead of continuing from where the value search stopped.
            cell3TestNavigator = SyncToNavigator(cell3TestNavigator, cell3TestIterator.Current);
            if (cell3TestNavigator.MoveToAttribute(runtime.GetAtomizedName(440), runtime.GetAtomizedName(1))) {
                cell3Found = true;
                break;
            }
        }
        // For example, if a matching child carries attribute 440, the cell reads its value, then "
        // seconds ", then an italic "(" and ")" around whatever WriteDuration writes. If no child
        // carries it, none of that appears and only the BR follows.
        if (cell3Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // cell3Sequence is still null here in each call, so the sequence passed to
            // WriteDuration holds only the nodes gathered by the loop below.
            cell3Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell3Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Target = cell3Sequence;
            // Unlike the value search, this loop has no break and gathers the attribute from every
            // matching child. With two children carrying it, the cell text shows only the first
            // value, but WriteDuration receives both nodes in child order.
            cell3SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell3SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell3SequenceNavigator = SyncToNavigator(cell3SequenceNavigator, cell3SequenceIterator.Current);
                if (cell3SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(440), runtime.GetAtomizedName(1))) {
                    // AddClone stores a copy of the navigator's position, so the stored node stays
                    // fixed while the same navigator moves again on the next pass.
                    cell3Target.AddClone(cell3SequenceNavigator);
                    cell3Target = cell3Sequence;
                }
            }
            WriteDuration(runtime, cell3Sequence, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
        }
        // The BR comes after the optional duration part, so every cen cell ends with one BR, even
        // an empty cell.
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The fourth cell follows the same three-pass pattern as the third, using the attribute at
        // index 441 for the value, the presence test and the node sequence.
        string cell4Value = "";
        cell4Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4Iterator.MoveNext() == false)) {
                break;
            }
            cell4Navigator = SyncToNavigator(cell4Navigator, cell4Iterator.Current);
            if (cell4Navigator.MoveToAttribute(runtime.GetAtomizedName(441), runtime.GetAtomizedName(1))) {
                cell4Value = cell4Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell4Value);
        // Whether attribute 441 is present on any matching child, not what it holds, decides if
        // the suffix and the italic part follow.
        bool cell4Found = false;
        cell4TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4TestIterator.MoveNext() == false)) {
                break;
            }
            cell4TestNavigator = SyncToNavigator(cell4TestNavigator, cell4TestIterator.Current);
            if (cell4TestNavigator.MoveToAttribute(runtime.GetAtomizedName(441), runtime.GetAtomizedName(1))) {
                cell4Found = true;
                break;
            }
        }
        if (cell4Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // As for cell 3, the sequence starts null in each call, and the loop below collects
            // every matching child's attribute 441 without stopping at the first.
            cell4Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell4Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Target = cell4Sequence;
            cell4SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell4SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell4SequenceNavigator = SyncToNavigator(cell4SequenceNavigator, cell4SequenceIterator.Current);
                if (cell4SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(441), runtime.GetAtomizedName(1))) {
                    cell4Target.AddClone(cell4SequenceNavigator);
                    cell4Target = cell4Sequence;
                }
            }
            // This is reached only when the test pass found attribute 441, so the sequence handed
            // to WriteDuration is never empty.
            WriteDuration(runtime, cell4Sequence, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
        }
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // This closes the TR opened at the top of the method. It must run before WriteTrafficRow
        // so the next row is written as a sibling of this one, not inside it.
        output.WriteEndElement();
        // The rows are chained: this method writes Security and then calls the Traffic row, which
        // calls the Raw / Packet row, which calls WriteProcessBehaviorLogRow. Changing a call here changes both the order
        // of the rows and which later rows get written at all.
        WriteTrafficRow(runtime, contextNode);
    }
    
    /// <summary>
    /// Writes the Traffic row in the same five-cell layout as the Security row, reading attributes
    /// at indices 442 to 445 from the same children of contextNode, then calls WriteRawPacketRow
    /// with the same runtime and context node. The two num cells show only the first value found.
    /// The two cen cells add " seconds " and the italic WriteDuration part only when their
    /// attribute is present on at least one matching child.
    /// </summary>
    private static void WriteTrafficRow(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator cell1Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell1Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell2Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell2Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        // When reached from WriteSecurityLogRow, this writer is the same output object that just
        // closed the Security TR, so this row follows it directly.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // Only this label text and the attribute indices set this row apart from the Security row;
        // the markup sequence is identical.
        output.WriteStringUnchecked("Traffic");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell1Value = "";
        // Children are matched by the same names at indices 429 and 1 as in the other rows; only
        // the attribute read from them differs.
        cell1Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell1Iterator.MoveNext() == false)) {
                break;
            }
            cell1Navigator = SyncToNavigator(cell1Navigator, cell1Iterator.Current);
            // The first matching child that carries attribute 442 fills the first num cell. If no
            // child has it, the cell holds only its BR.
            if (cell1Navigator.MoveToAttribute(runtime.GetAtomizedName(442), runtime.GetAtomizedName(1))) {
                cell1Value = cell1Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell1Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell2Value = "";
        cell2Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell2Iterator.MoveNext() == false)) {
                break;
            }
            cell2Navigator = SyncToNavigator(cell2Navigator, cell2Iterator.Current);
            // Attribute 443 fills the second num cell, using the same first-match rule and the
            // same empty default.
            if (cell2Navigator.MoveToAttribute(runtime.GetAtomizedName(443), runtime.GetAtomizedName(1))) {
                cell2Value = cell2Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell2Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell3Value = "";
        cell3Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3Iterator.MoveNext() == false)) {
                break;
            }
            cell3Navigator = SyncToNavigator(cell3Navigator, cell3Iterator.Current);
            // Attribute 444 supplies the first cen cell's text. The first carrier wins, and later
            // carriers are ignored here.
            if (cell3Navigator.MoveToAttribute(runtime.GetAtomizedName(444), runtime.GetAtomizedName(1))) {
                cell3Value = cell3Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell3Value);
        bool cell3Found = false;
        cell3TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3TestIterator.MoveNext() == false)) {
                break;
            }
            cell3TestNavigator = SyncToNavigator(cell3TestNavigator, cell3TestIterator.Current);
            // This pass repeats the search for 444 only to decide on the suffix, so a present but
            // empty attribute still produces " seconds " and the italic part.
            if (cell3TestNavigator.MoveToAttribute(runtime.GetAtomizedName(444), runtime.GetAtomizedName(1))) {
                cell3Found = true;
                break;
            }
        }
        if (cell3Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            cell3Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell3Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Target = cell3Sequence;
            // Every child carrying 444 is gathered, not just the first. Because the presence test
            // used the same criteria, this loop always adds at least one node before WriteDuration
            // runs.
            cell3SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell3SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell3SequenceNavigator = SyncToNavigator(cell3SequenceNavigator, cell3SequenceIterator.Current);
                if (cell3SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(444), runtime.GetAtomizedName(1))) {
                    cell3Target.AddClone(cell3SequenceNavigator);
                    cell3Target = cell3Sequence;
                }
            }
            WriteDuration(runtime, cell3Sequence, "");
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
        string cell4Value = "";
        cell4Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4Iterator.MoveNext() == false)) {
                break;
            }
            cell4Navigator = SyncToNavigator(cell4Navigator, cell4Iterator.Current);
            // Attribute 445 drives the fourth cell the same way: read the value, test for
            // presence, then gather the sequence.
            if (cell4Navigator.MoveToAttribute(runtime.GetAtomizedName(445), runtime.GetAtomizedName(1))) {
                cell4Value = cell4Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell4Value);
        bool cell4Found = false;
        cell4TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4TestIterator.MoveNext() == false)) {
                break;
            }
            cell4TestNavigator = SyncToNavigator(cell4TestNavigator, cell4TestIterator.Current);
            if (cell4TestNavigator.MoveToAttribute(runtime.GetAtomizedName(445), runtime.GetAtomizedName(1))) {
                cell4Found = true;
                break;
            }
        }
        if (cell4Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // A fresh sequence is built for each call from every child carrying 445, and then
            // passed to WriteDuration inside the italic element.
            cell4Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell4Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Target = cell4Sequence;
            cell4SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell4SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell4SequenceNavigator = SyncToNavigator(cell4SequenceNavigator, cell4SequenceIterator.Current);
                if (cell4SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(445), runtime.GetAtomizedName(1))) {
                    cell4Target.AddClone(cell4SequenceNavigator);
                    cell4Target = cell4Sequence;
                }
            }
            WriteDuration(runtime, cell4Sequence, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
        }
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // This closes the Traffic TR before WriteRawPacketRow runs, so the Raw / Packet row is
        // written as its sibling.
        output.WriteEndElement();
        // Only this call carries the chain past Traffic. Dropping it also drops the Raw / Packet
        // row and whatever WriteProcessBehaviorLogRow writes.
        WriteRawPacketRow(runtime, contextNode);
    }
    
    /// <summary>
    /// Writes the Raw / Packet row in the same five-cell layout. It then calls WriteProcessBehaviorLogRow with the same
    /// runtime and context node, so whatever WriteProcessBehaviorLogRow writes comes after this row's closing TR.
    /// </summary>
    private static void WriteRawPacketRow(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.ElementContentIterator cell1Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell1Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell2Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell2Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell3SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell3SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4Iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4Navigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4TestIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4TestNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Sequence = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator cell4SequenceIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator cell4SequenceNavigator = default(System.Xml.XPath.XPathNavigator);
        // The attribute indices here are 446 to 449, the block right after the Traffic row's 442
        // to 445, read from the same children matched by names 429 and 1.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        // The label is written as fixed text; it is the only part of the first cell.
        output.WriteStringUnchecked("Raw / Packet");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell1Value = "";
        cell1Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell1Iterator.MoveNext() == false)) {
                break;
            }
            cell1Navigator = SyncToNavigator(cell1Navigator, cell1Iterator.Current);
            // The first child carrying attribute 446 fills the first num cell. Otherwise the cell
            // holds only its BR.
            if (cell1Navigator.MoveToAttribute(runtime.GetAtomizedName(446), runtime.GetAtomizedName(1))) {
                cell1Value = cell1Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell1Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell2Value = "";
        cell2Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell2Iterator.MoveNext() == false)) {
                break;
            }
            cell2Navigator = SyncToNavigator(cell2Navigator, cell2Iterator.Current);
            // Attribute 447 fills the second num cell under the same first-match rule.
            if (cell2Navigator.MoveToAttribute(runtime.GetAtomizedName(447), runtime.GetAtomizedName(1))) {
                cell2Value = cell2Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell2Value);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string cell3Value = "";
        cell3Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3Iterator.MoveNext() == false)) {
                break;
            }
            cell3Navigator = SyncToNavigator(cell3Navigator, cell3Iterator.Current);
            // Attribute 448 gives the first cen cell's text, taken from the first child that
            // carries it.
            if (cell3Navigator.MoveToAttribute(runtime.GetAtomizedName(448), runtime.GetAtomizedName(1))) {
                cell3Value = cell3Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell3Value);
        bool cell3Found = false;
        cell3TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell3TestIterator.MoveNext() == false)) {
                break;
            }
            cell3TestNavigator = SyncToNavigator(cell3TestNavigator, cell3TestIterator.Current);
            // For example, if attribute 448 is absent on every matching child, cell3Value stays
            // empty, cell3Found stays false and the cell holds only the BR. If it is present on
            // one child, the text, " seconds " and the italic duration part are all written.
            if (cell3TestNavigator.MoveToAttribute(runtime.GetAtomizedName(448), runtime.GetAtomizedName(1))) {
                cell3Found = true;
                break;
            }
        }
        if (cell3Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            cell3Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell3Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell3Target = cell3Sequence;
            cell3SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell3SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell3SequenceNavigator = SyncToNavigator(cell3SequenceNavigator, cell3SequenceIterator.Current);
                // This collects 448 from every matching child into the sequence given to
                // WriteDuration, so several carriers all reach WriteDuration even though the text
                // shows only the first.
                if (cell3SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(448), runtime.GetAtomizedName(1))) {
                    cell3Target.AddClone(cell3SequenceNavigator);
                    cell3Target = cell3Sequence;
                }
            }
            WriteDuration(runtime, cell3Sequence, "");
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
        string cell4Value = "";
        cell4Iterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4Iterator.MoveNext() == false)) {
                break;
            }
            cell4Navigator = SyncToNavigator(cell4Navigator, cell4Iterator.Current);
            // Attribute 449 drives the last cell with the same three passes of value, presence and
            // sequence.
            if (cell4Navigator.MoveToAttribute(runtime.GetAtomizedName(449), runtime.GetAtomizedName(1))) {
                cell4Value = cell4Navigator.Value;
                break;
            }
        }
        output.WriteStringUnchecked(cell4Value);
        bool cell4Found = false;
        cell4TestIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (true) {
            if ((cell4TestIterator.MoveNext() == false)) {
                break;
            }
            cell4TestNavigator = SyncToNavigator(cell4TestNavigator, cell4TestIterator.Current);
            // Presence of 449, not its value, controls the suffix, so an empty attribute still
            // leads to WriteDuration.
            if (cell4TestNavigator.MoveToAttribute(runtime.GetAtomizedName(449), runtime.GetAtomizedName(1))) {
                cell4Found = true;
                break;
            }
        }
        if (cell4Found) {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            cell4Sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(cell4Sequence);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence cell4Target = cell4Sequence;
            cell4SequenceIterator.Create(contextNode, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (true) {
                if ((cell4SequenceIterator.MoveNext() == false)) {
                    break;
                }
                cell4SequenceNavigator = SyncToNavigator(cell4SequenceNavigator, cell4SequenceIterator.Current);
                // Every node carrying 449 is cloned into the sequence, and each clone stays fixed
                // while the navigator moves on.
                if (cell4SequenceNavigator.MoveToAttribute(runtime.GetAtomizedName(449), runtime.GetAtomizedName(1))) {
                    cell4Target.AddClone(cell4SequenceNavigator);
                    cell4Target = cell4Sequence;
                }
            }
            WriteDuration(runtime, cell4Sequence, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
        }
        // Like every value cell in these rows, this last one ends with a BR before its TD is
        // closed.
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // This closes the Raw / Packet TR before control moves to WriteProcessBehaviorLogRow, so WriteProcessBehaviorLogRow's output is not nested
        // inside this row.
        output.WriteEndElement();
        WriteProcessBehaviorLogRow(runtime, contextNode);
    }
}
