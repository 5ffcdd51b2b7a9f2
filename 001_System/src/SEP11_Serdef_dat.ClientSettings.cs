/*
 * Renders parts of a policy XML document as nested HTML lists and table cells, writing everything
 * through the shared runtime.Output writer. WritePeerAuthentication walks the name-381 children of
 * its context and their name-382 children, expands the element tree of the chosen node up to four
 * levels deep, and then calls WriteActiveResponse. WriteActiveResponse searches the same path for
 * single attribute values. WriteClientSettingsCells reads direct children of its context into two
 * TD cells, calling WriteClientSettingsItems and then WriteP2PAuthenticationCell. Because every
 * method appends to one output stream, the order of the calls fixes the order of the sections, and
 * timeout values are handed to WriteDuration as node sequences.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat
{
    /// <summary>
    /// Writes the peer-authentication section, then always continues with the active-response
    /// section through WriteActiveResponse. Only children whose attribute 14 equals "Peer to Peer Authentication"
    /// are expanded; if none match, nothing is written here but WriteActiveResponse still runs.
    /// </summary>
    private static void WritePeerAuthentication(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy)
    {
      // The iterators are structs that are re-created for each parent node. vars0_iter walks the
      // name-381 children of context, vars1_iter walks the name-382 children of each of those, and
      // vars3, vars6, vars8 and vars10 descend one element level each.
      ElementContentIterator vars0_iter = default(ElementContentIterator);
      ElementContentIterator vars1_iter = default(ElementContentIterator);
      // var2_i is a separate navigator used only for the attribute test, so moving it onto
      // attribute 14 leaves vars1_iter.Current where it is.
      XPathNavigator var2_i = null;
      NodeKindContentIterator vars3_iter = default(NodeKindContentIterator);
      AttributeIterator vars4_iter = default(AttributeIterator);
      XmlQueryNodeSequence vars5_seq = null;
      NodeKindContentIterator vars6_iter = default(NodeKindContentIterator);
      AttributeIterator vars7_iter = default(AttributeIterator);
      NodeKindContentIterator vars8_iter = default(NodeKindContentIterator);
      AttributeIterator vars9_iter = default(AttributeIterator);
      NodeKindContentIterator vars10_iter = default(NodeKindContentIterator);
      AttributeIterator vars11_iter = default(AttributeIterator);
      // Every write in this method goes to this single writer, so start and end calls must stay
      // balanced across all the nested loops below.
      XmlQueryOutput output = runtime.Output;
      // There is no found flag here, unlike the lookups in WriteActiveResponse, so every matching
      // name-382 node under every name-381 child is expanded, not just the first.
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      while (vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (vars1_iter.MoveNext())
        {
          // The navigator is resynced to the current node on each pass because the MoveToAttribute
          // call below leaves it positioned on an attribute.
          var2_i = SyncToNavigator(var2_i, vars1_iter.Current);
          // The match is an exact ordinal comparison: the attribute must exist and its value must
          // equal the label character for character, so case or spacing differences skip the node.
          if (var2_i.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) && string.Equals(var2_i.Value, "Peer to Peer Authentication"))
          {
            // Only element children of the matched node are visited, and each one opens its own
            // top-level UL, which the WriteEndElement call after the nested loops closes.
            vars3_iter.Create(vars1_iter.Current, XPathNodeType.Element);
            while (vars3_iter.MoveNext())
            {
              output.WriteStartElementLocalName("UL");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("LI");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("I");
              output.StartElementContentUnchecked();
              // The displayed name is prefix plus colon plus local name, or the local name alone
              // when the prefix is empty, so an element Foo prints "Foo: " and p:Foo prints
              // "p:Foo: ".
              output.WriteStringUnchecked(string.Concat(((vars3_iter.Current.Prefix.Length != 0)?(vars3_iter.Current.Prefix + ":") : ""), vars3_iter.Current.LocalName));
              output.WriteStringUnchecked(": ");
              output.WriteEndElementUnchecked("I");
              // At this level each attribute is written as an italic name followed by its value
              // with no separator. A node with A="1" and B="2" therefore reads "A: 1B: 2" apart
              // from the italic markup.
              vars4_iter.Create(vars3_iter.Current);
              while (vars4_iter.MoveNext())
              {
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(string.Concat(((vars4_iter.Current.Prefix.Length != 0)?(vars4_iter.Current.Prefix + ":") : ""), vars4_iter.Current.LocalName));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(vars4_iter.Current.Value);
                // Only SessionTimeout gets " seconds" and a readable form from WriteDuration. With a value of
                // 90 the output is "90 seconds (…)", and the text in brackets is whatever WriteDuration builds
                // from that one-node sequence.
                if (string.Equals(string.Concat(((vars4_iter.Current.Prefix.Length != 0)?(vars4_iter.Current.Prefix + ":") : ""), vars4_iter.Current.LocalName), "SessionTimeout"))
                {
                  output.WriteStringUnchecked(" seconds ");
                  output.WriteStartElementLocalName("I");
                  output.StartElementContentUnchecked();
                  output.WriteStringUnchecked("(");
                  // CreateOrReuse refills vars5_seq with only the current attribute, so
                  // WriteDuration sees exactly one value per SessionTimeout attribute.
                  vars5_seq = XmlQueryNodeSequence.CreateOrReuse(vars5_seq, vars4_iter.Current);
                  WriteDuration(runtime, vars5_seq, "");
                  output.WriteStringUnchecked(")");
                  output.WriteEndElement();
                }
              }
              // The LI holding the element's own name and attributes is closed before its child
              // elements are listed, so the child ULs become siblings of that LI inside the same
              // outer UL.
              output.WriteEndElementUnchecked("LI");
              // This is the second level, where each element child of a first-level element gets
              // its own UL and LI, built the same way as above.
              vars6_iter.Create(vars3_iter.Current, XPathNodeType.Element);
              while (vars6_iter.MoveNext())
              {
                output.WriteStartElementUnchecked("UL");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(string.Concat(((vars6_iter.Current.Prefix.Length != 0)?(vars6_iter.Current.Prefix + ":") : ""), vars6_iter.Current.LocalName));
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                vars7_iter.Create(vars6_iter.Current);
                while (vars7_iter.MoveNext())
                {
                  output.WriteStartElementUnchecked("I");
                  output.StartElementContentUnchecked();
                  output.WriteStringUnchecked(string.Concat(((vars7_iter.Current.Prefix.Length != 0)?(vars7_iter.Current.Prefix + ":") : ""), vars7_iter.Current.LocalName));
                  output.WriteStringUnchecked(": ");
                  output.WriteEndElementUnchecked("I");
                  output.WriteStringUnchecked(vars7_iter.Current.Value);
                  // The separator follows every attribute, including the last one, so this level's
                  // text always ends in a comma, a newline and eight tabs. Two attributes A="1"
                  // and B="2" give "A: 1, " then whitespace, then "B: 2, " then whitespace.
                  output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t\t");
                }
                output.WriteEndElementUnchecked("LI");
                // This is the third level; its separator uses nine tabs instead of eight.
                vars8_iter.Create(vars6_iter.Current, XPathNodeType.Element);
                while (vars8_iter.MoveNext())
                {
                  output.WriteStartElementUnchecked("UL");
                  output.StartElementContentUnchecked();
                  output.WriteStartElementUnchecked("LI");
                  output.StartElementContentUnchecked();
                  output.WriteStartElementUnchecked("I");
                  output.StartElementContentUnchecked();
                  output.WriteStringUnchecked(string.Concat(((vars8_iter.Current.Prefix.Length != 0)?(vars8_iter.Current.Prefix + ":") : ""), vars8_iter.Current.LocalName));
                  output.WriteStringUnchecked(": ");
                  output.WriteEndElementUnchecked("I");
                  vars9_iter.Create(vars8_iter.Current);
                  while (vars9_iter.MoveNext())
                  {
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(string.Concat(((vars9_iter.Current.Prefix.Length != 0)?(vars9_iter.Current.Prefix + ":") : ""), vars9_iter.Current.LocalName));
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    output.WriteStringUnchecked(vars9_iter.Current.Value);
                    output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t\t\t");
                  }
                  output.WriteEndElementUnchecked("LI");
                  // This is the fourth and deepest level. Element children of these nodes are
                  // never visited, so anything nested further is left out of the output.
                  vars10_iter.Create(vars8_iter.Current, XPathNodeType.Element);
                  while (vars10_iter.MoveNext())
                  {
                    output.WriteStartElementUnchecked("UL");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("LI");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("I");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(string.Concat(((vars10_iter.Current.Prefix.Length != 0)?(vars10_iter.Current.Prefix + ":") : ""), vars10_iter.Current.LocalName));
                    output.WriteStringUnchecked(": ");
                    output.WriteEndElementUnchecked("I");
                    // Only at this depth is the element's own string value, the concatenated text
                    // of its descendants, written after its name and before its attributes.
                    output.WriteStringUnchecked(vars10_iter.Current.Value);
                    vars11_iter.Create(vars10_iter.Current);
                    while (vars11_iter.MoveNext())
                    {
                      output.WriteStartElementUnchecked("I");
                      output.StartElementContentUnchecked();
                      output.WriteStringUnchecked(string.Concat(((vars11_iter.Current.Prefix.Length != 0)?(vars11_iter.Current.Prefix + ":") : ""), vars11_iter.Current.LocalName));
                      output.WriteStringUnchecked(": ");
                      output.WriteEndElementUnchecked("I");
                      output.WriteStringUnchecked(vars11_iter.Current.Value);
                      output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t\t\t\t");
                    }
                    output.WriteEndElementUnchecked("LI");
                    // Each fourth-level element closes its own LI and UL here, so every element at
                    // this depth sits in a separate list.
                    output.WriteEndElementUnchecked("UL");
                  }
                  // This closes the UL opened for the current third-level element after all its
                  // fourth-level children have been written.
                  output.WriteEndElementUnchecked("UL");
                }
                // This closes the UL opened for the current second-level element.
                output.WriteEndElementUnchecked("UL");
              }
              // This closes the top-level UL opened with WriteStartElementLocalName for the
              // current first-level element.
              output.WriteEndElement();
            }
          }
        }
      }
      // WriteActiveResponse is reached even when no peer-authentication node exists, so the active-response section
      // always appears.
      WriteActiveResponse(runtime, context, LocationSecurityPolicy);
    }

    /// <summary>
    /// Writes an HR and four LI items whose values come from the same name-381/name-382 path, with
    /// each value taken from the first node that carries the attribute. When nothing matches, the
    /// label is written with an empty value, because each search starts from an empty string.
    /// </summary>
    private static void WriteActiveResponse(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy)
    {
      ElementContentIterator vars0_iter = default(ElementContentIterator);
      ElementContentIterator vars1_iter = default(ElementContentIterator);
      ElementContentIterator vars2_iter = default(ElementContentIterator);
      ElementContentIterator vars3_iter = default(ElementContentIterator);
      XPathNavigator var4_i = null;
      XPathNavigator var5_i = null;
      XmlQueryNodeSequence vars6_seq = null;
      string value;
      bool found;
      XmlQueryOutput output = runtime.Output;
      // The HR is opened and closed straight away, so it is written as an empty element.
      output.WriteStartElementLocalName("HR");
      output.WriteEndElement();
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Active Response (block attacker): ");
      output.WriteEndElementUnchecked("I");
      // value and found are reset before each lookup, so a result from an earlier item cannot show
      // up under a later label.
      value = "";
      found = false;
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      // Testing !found in every loop condition stops both loops at the first hit, so later
      // name-381 or name-382 nodes are never inspected once a value is taken.
      while (!found && vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (!found && vars1_iter.MoveNext())
        {
          var4_i = SyncToNavigator(var4_i, vars1_iter.Current);
          // The node must carry attribute 14 equal to this label and must also have attribute 10.
          // A node that has the label but lacks attribute 10 does not stop the search, and later
          // nodes are still tried.
          if (var4_i.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) && string.Equals(var4_i.Value, "Attacker Seal"))
          {
            // A second navigator is needed here, since var4_i has already been moved onto
            // attribute 14 of the same node.
            var5_i = SyncToNavigator(var5_i, vars1_iter.Current);
            if (var5_i.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
            {
              value = var5_i.Value;
              found = true;
            }
          }
        }
      }
      output.WriteStringUnchecked(value);
      output.WriteEndElement();
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Active Response time: ");
      output.WriteEndElementUnchecked("I");
      value = "";
      found = false;
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      while (!found && vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (!found && vars1_iter.MoveNext())
        {
          // The time value sits one level deeper, under name-388 children of the name-382 nodes,
          // and is read from attribute 389.
          vars2_iter.Create(vars1_iter.Current, runtime.GetAtomizedName(388), runtime.GetAtomizedName(1));
          while (!found && vars2_iter.MoveNext())
          {
            var4_i = SyncToNavigator(var4_i, vars2_iter.Current);
            if (var4_i.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1)))
            {
              value = var4_i.Value;
              found = true;
            }
          }
        }
      }
      output.WriteStringUnchecked(value);
      // The same search is run again, this time only testing whether attribute 389 exists, so the
      // " seconds (…)" suffix is written only when a time value was actually found.
      found = false;
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      while (!found && vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (!found && vars1_iter.MoveNext())
        {
          vars2_iter.Create(vars1_iter.Current, runtime.GetAtomizedName(388), runtime.GetAtomizedName(1));
          while (!found && vars2_iter.MoveNext())
          {
            var4_i = SyncToNavigator(var4_i, vars2_iter.Current);
            found = var4_i.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1));
          }
        }
      }
      if (found)
      {
        output.WriteStringUnchecked(" seconds ");
        output.WriteStartElementLocalName("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("(");
        // Unlike the lookup above, this gathers every matching time attribute in document order,
        // not just the first. With two policy nodes, WriteDuration receives both values.
        vars6_seq = XmlQueryNodeSequence.CreateOrReuse(vars6_seq);
        vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
        while (vars0_iter.MoveNext())
        {
          vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
          while (vars1_iter.MoveNext())
          {
            vars2_iter.Create(vars1_iter.Current, runtime.GetAtomizedName(388), runtime.GetAtomizedName(1));
            while (vars2_iter.MoveNext())
            {
              var4_i = SyncToNavigator(var4_i, vars2_iter.Current);
              if (var4_i.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1)))
              {
                vars6_seq.AddClone(var4_i);
              }
            }
          }
        }
        WriteDuration(runtime, vars6_seq, "");
        output.WriteStringUnchecked(")");
        output.WriteEndElement();
      }
      // This closes the time LI, whether or not the suffix was written.
      output.WriteEndElement();
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Attacker Seal include: ");
      output.WriteEndElementUnchecked("I");
      value = "";
      found = false;
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      while (!found && vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (!found && vars1_iter.MoveNext())
        {
          vars2_iter.Create(vars1_iter.Current, runtime.GetAtomizedName(388), runtime.GetAtomizedName(1));
          while (!found && vars2_iter.MoveNext())
          {
            // This lookup descends a fourth level, to name-390 children under name-388, and takes
            // the first attribute 391 found.
            vars3_iter.Create(vars2_iter.Current, runtime.GetAtomizedName(390), runtime.GetAtomizedName(1));
            while (!found && vars3_iter.MoveNext())
            {
              var4_i = SyncToNavigator(var4_i, vars3_iter.Current);
              if (var4_i.MoveToAttribute(runtime.GetAtomizedName(391), runtime.GetAtomizedName(1)))
              {
                value = var4_i.Value;
                found = true;
              }
            }
          }
        }
      }
      output.WriteStringUnchecked(value);
      output.WriteEndElement();
      output.WriteStartElementLocalName("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Seal SecurityLogId: ");
      output.WriteEndElementUnchecked("I");
      value = "";
      found = false;
      vars0_iter.Create(context, runtime.GetAtomizedName(381), runtime.GetAtomizedName(1));
      while (!found && vars0_iter.MoveNext())
      {
        vars1_iter.Create(vars0_iter.Current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(1));
        while (!found && vars1_iter.MoveNext())
        {
          vars2_iter.Create(vars1_iter.Current, runtime.GetAtomizedName(388), runtime.GetAtomizedName(1));
          while (!found && vars2_iter.MoveNext())
          {
            vars3_iter.Create(vars2_iter.Current, runtime.GetAtomizedName(390), runtime.GetAtomizedName(1));
            while (!found && vars3_iter.MoveNext())
            {
              var4_i = SyncToNavigator(var4_i, vars3_iter.Current);
              // The path is the same as the lookup above, but this one reads attribute 392, again
              // stopping at the first match.
              if (var4_i.MoveToAttribute(runtime.GetAtomizedName(392), runtime.GetAtomizedName(1)))
              {
                value = var4_i.Value;
                found = true;
              }
            }
          }
        }
      }
      // When no name-390 node has attribute 392, only the label is written and the LI is left
      // without a value.
      output.WriteStringUnchecked(value);
      output.WriteEndElement();
    }

    /// <summary>
    /// Writes two TD cells: client settings plus WriteClientSettingsItems's output, then advanced settings, and finally
    /// calls WriteP2PAuthenticationCell. All lookups in this method use direct children of context.
    /// </summary>
    private static void WriteClientSettingsCells(XmlQueryRuntime runtime, XPathNavigator context)
    {
      ElementContentIterator vars34_iter = default(ElementContentIterator);
      XPathNavigator var35_i = null;
      ElementContentIterator vars50_iter = default(ElementContentIterator);
      ElementContentIterator vars51_iter = default(ElementContentIterator);
      ElementContentIterator vars54_iter = default(ElementContentIterator);
      AttributeIterator vars55_iter = default(AttributeIterator);
      XmlQueryNodeSequence vars56_seq = null;
      string value;
      bool found;
      XmlQueryOutput output = runtime.Output;
      // The first TD and its UL are opened here and stay open through the WriteClientSettingsItems
      // call. The two WriteEndElement calls after that call close them.
      output.WriteStartElementLocalName("TD");
      output.WriteStartElementLocalName("UL");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Control Mode: ");
      output.WriteEndElementUnchecked("I");
      // The Control Mode text is built from up to four independent tests over the name-35
      // children. The outcomes are "SERVER" when any child has attribute 181 equal to "0",
      // "CLIENT" when any has "1", "POWER USER" when none has the attribute, and the raw value in
      // the remaining cases, all written one after another.
      found = false;
      vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
      while (!found && vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        // Because the loop continues while found is false, it checks every name-35 child until one
        // has attribute 181 equal to "0", not just the first child.
        found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) && string.Equals(var35_i.Value, "0");
      }
      if (found)
      {
        output.WriteStringUnchecked("SERVER");
      }
      found = false;
      vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
      while (!found && vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) && string.Equals(var35_i.Value, "1");
      }
      if (found)
      {
        output.WriteStringUnchecked("CLIENT");
      }
      found = false;
      vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
      while (!found && vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1));
      }
      // Any name-35 child that carries attribute 181 at all suppresses "POWER USER", whatever its
      // value.
      if (!found)
      {
        output.WriteStringUnchecked("POWER USER");
      }
      found = false;
      vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
      while (!found && vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1));
      }
      // The chain below narrows the case step by step: attribute 181 must exist, some value must
      // differ from "1", and some value must differ from "0". With a single child whose value is
      // "2", all three tests pass and "2" is written. With a value of "0", the last test fails and
      // only "SERVER" appears.
      if (found)
      {
        found = false;
        vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
        while (!found && vars34_iter.MoveNext())
        {
          var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
          found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) && !string.Equals(var35_i.Value, "1");
        }
      }
      if (found)
      {
        found = false;
        vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
        while (!found && vars34_iter.MoveNext())
        {
          var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
          found = var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)) && !string.Equals(var35_i.Value, "0");
        }
      }
      // When several name-35 children disagree, for example "0" and "1", all tests pass. The item
      // then reads "SERVER", then "CLIENT", then the first child's value "0", with no separators
      // between them.
      if (found)
      {
        value = "";
        // Here the loop stops with break at the first name-35 child that has attribute 181, so
        // only that child's value is printed.
        vars34_iter.Create(context, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
        while (vars34_iter.MoveNext())
        {
          var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
          if (var35_i.MoveToAttribute(runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)))
          {
            value = var35_i.Value;
            break;
          }
        }
        output.WriteStringUnchecked(value);
      }
      output.WriteEndElementUnchecked("LI");
      output.WriteStartElementUnchecked("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("SilentModeEx: ");
      output.WriteEndElementUnchecked("I");
      value = "";
      // SilentModeEx takes attribute 10 of the first name-393 child that has it, or stays empty
      // when there is none.
      vars34_iter.Create(context, runtime.GetAtomizedName(393), runtime.GetAtomizedName(1));
      while (vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        if (var35_i.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
        {
          value = var35_i.Value;
          break;
        }
      }
      output.WriteStringUnchecked(value);
      output.WriteEndElementUnchecked("LI");
      output.WriteStartElementUnchecked("LI");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("I");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("SharingSetting: ");
      output.WriteEndElementUnchecked("I");
      // SharingSetting is read from the string value of the first name-394 child element itself,
      // not from an attribute, and is empty when no such child exists.
      vars50_iter.Create(context, runtime.GetAtomizedName(394), runtime.GetAtomizedName(1));
      output.WriteStringUnchecked(vars50_iter.MoveNext() ? vars50_iter.Current.Value : "");
      output.WriteEndElementUnchecked("LI");
      // The FirewallEnabled LI is written only when at least one name-395 child exists. If that
      // child lacks attribute 10, the label still appears, followed by an empty value.
      vars51_iter.Create(context, runtime.GetAtomizedName(395), runtime.GetAtomizedName(1));
      if (vars51_iter.MoveNext())
      {
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("FirewallEnabled: ");
        output.WriteEndElementUnchecked("I");
        value = "";
        vars34_iter.Create(context, runtime.GetAtomizedName(395), runtime.GetAtomizedName(1));
        while (vars34_iter.MoveNext())
        {
          var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
          if (var35_i.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
          {
            value = var35_i.Value;
            break;
          }
        }
        output.WriteStringUnchecked(value);
        output.WriteEndElementUnchecked("LI");
      }
      // WriteClientSettingsItems writes into the still-open UL of the first cell, before that UL and its TD are closed.
      WriteClientSettingsItems(runtime, context);
      output.WriteEndElement();
      output.WriteEndElement();
      // The second TD lists every attribute of every name-396 child as its own LI, each with an
      // italic name followed by its value.
      output.WriteStartElementLocalName("TD");
      output.WriteStartElementLocalName("UL");
      vars54_iter.Create(context, runtime.GetAtomizedName(396), runtime.GetAtomizedName(1));
      while (vars54_iter.MoveNext())
      {
        vars55_iter.Create(vars54_iter.Current);
        while (vars55_iter.MoveNext())
        {
          output.WriteStartElementLocalName("LI");
          output.StartElementContentUnchecked();
          output.WriteStartElementUnchecked("I");
          output.StartElementContentUnchecked();
          output.WriteStringUnchecked(string.Concat(((vars55_iter.Current.Prefix.Length != 0)?(vars55_iter.Current.Prefix + ":") : ""), vars55_iter.Current.LocalName));
          output.WriteStringUnchecked(": ");
          output.WriteEndElementUnchecked("I");
          output.WriteStringUnchecked(vars55_iter.Current.Value);
          // Only SNACNPWaitTimeout gets " seconds" and the form from WriteDuration, for example "30 seconds
          // (…)".
          if (string.Equals(string.Concat(((vars55_iter.Current.Prefix.Length != 0)?(vars55_iter.Current.Prefix + ":") : ""), vars55_iter.Current.LocalName), "SNACNPWaitTimeout"))
          {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            vars56_seq = XmlQueryNodeSequence.CreateOrReuse(vars56_seq, vars55_iter.Current);
            WriteDuration(runtime, vars56_seq, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
          }
          output.WriteEndElement();
        }
      }
      // This checks whether any name-396 child carries attribute 10. If none does, including when
      // there are no name-396 children at all, a fallback "Enabled: 0" item is appended after the
      // listed attributes.
      found = false;
      vars34_iter.Create(context, runtime.GetAtomizedName(396), runtime.GetAtomizedName(1));
      while (!found && vars34_iter.MoveNext())
      {
        var35_i = SyncToNavigator(var35_i, vars34_iter.Current);
        found = var35_i.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1));
      }
      if (!found)
      {
        output.WriteStartElementLocalName("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Enabled: ");
        output.WriteEndElementUnchecked("I");
        output.WriteStringUnchecked("0");
        output.WriteEndElement();
      }
      // These two calls close the UL and the second TD, in the reverse order of how they were
      // opened.
      output.WriteEndElement();
      output.WriteEndElement();
      // WriteP2PAuthenticationCell runs after both cells are closed, so its output follows the second TD.
      WriteP2PAuthenticationCell(runtime, context);
    }
}
