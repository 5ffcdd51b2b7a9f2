	/*
	 * Renders parts of a settings document as HTML fragments by streaming elements and text into
	 * the runtime's XmlQueryOutput, which is the only state the methods share.
	 * WriteContentSettingsList walks one level of settings elements and prints each child's
	 * qualified name, its attributes and its own child elements as nested lists, with extra
	 * duration text for a RandomizeTime attribute. WriteGupMappings hands off to
	 * WriteExplicitGupMappingTable, which emits a list heading and a five-column table only when
	 * at least one mapping group exists. Because output is a forward-only writer, every start call
	 * must be matched by its end call in the same order.
	 */
	using System;
	using System.Xml.Xsl;
	using System.Xml.Xsl.Runtime;
	using System.Xml.XPath;
	using System.Collections.Generic;

	public static partial class SEP11_Serdef_dat
	{

		/// <summary>
		/// Emits LI items straight into whatever element is open on the output, without a list
		/// element of its own around them. Nesting is: matched element, then each element child as
		/// an item, then its attributes, then its grandchildren with their attributes.
		/// </summary>
		private static void WriteContentSettingsList(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink)
		{
			XmlQueryOutput builder = runtime.Output;
			// The iterators are structs, so default values need no allocation; each is made ready
			// by Create before its loop and reset by Create on every pass of the loop around it.
			ElementContentIterator iterator = default(ElementContentIterator);
			NodeKindContentIterator iterator2 = default(NodeKindContentIterator);
			AttributeIterator iterator3 = default(AttributeIterator);
			// Starts null and goes through CreateOrReuse, so one sequence object serves every
			// RandomizeTime hit.
			XmlQueryItemSequence queryItemSequence = null;
			NodeKindContentIterator iterator4 = default(NodeKindContentIterator);
			AttributeIterator iterator5 = default(AttributeIterator);
			// Visits the children of the current node that match the atomized name and namespace
			// pair; each match is a container whose element children become list items.
			iterator.Create(current, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1));
			while (iterator.MoveNext())
			{
				iterator2.Create(iterator.Current, XPathNodeType.Element);
				while (iterator2.MoveNext())
				{
					// This LI stays open past the attribute list and the grandchild lists and is
					// closed only at the end of the loop body, so both nest inside it.
					builder.WriteStartElementLocalName("LI");
					builder.StartElementContentUnchecked();
					builder.WriteStartElementUnchecked("I");
					builder.StartElementContentUnchecked();
					string elementPrefix = iterator2.Current.Prefix;
					string elementName = iterator2.Current.LocalName;
					// Builds the qualified name: prefix "a" with local name "b" prints "a:b", and
					// an empty prefix prints just "b".
					builder.WriteStringUnchecked(elementPrefix.Length != 0 ? string.Concat(elementPrefix, ":", elementName) : elementName);
					builder.WriteStringUnchecked(": ");
					builder.WriteEndElementUnchecked("I");
					// Uses the checked writer call, so the output tracks for itself that the
					// element is started; the matching close comes after the attribute loop.
					builder.WriteStartElementLocalName("UL");
					iterator3.Create(iterator2.Current);
					while (iterator3.MoveNext())
					{
						builder.WriteStartElementLocalName("LI");
						builder.StartElementContentUnchecked();
						builder.WriteStartElementUnchecked("I");
						builder.StartElementContentUnchecked();
						string attributePrefix = iterator3.Current.Prefix;
						string attributeName = iterator3.Current.LocalName;
						builder.WriteStringUnchecked(attributePrefix.Length != 0 ? string.Concat(attributePrefix, ":", attributeName) : attributeName);
						builder.WriteStringUnchecked(": ");
						builder.WriteEndElementUnchecked("I");
						builder.WriteStringUnchecked(iterator3.Current.Value);
						// Compares the full qualified name, so only an unprefixed RandomizeTime
						// gets the duration suffix; a prefixed one such as "x:RandomizeTime"
						// prints only its raw value.
						if (string.Equals(attributePrefix.Length != 0 ? string.Concat(attributePrefix, ":", attributeName) : attributeName, "RandomizeTime"))
						{
							builder.WriteStringUnchecked(" minutes ");
							builder.WriteStartElementLocalName("I");
							builder.StartElementContentUnchecked();
							builder.WriteStringUnchecked("(");
							// Multiplies the attribute value by 60 before WriteDuration gets it: a
							// value of "5" prints "5 minutes " and passes 300.0, wrapped in the
							// italic parentheses.
							queryItemSequence = XmlQueryItemSequence.CreateOrReuse(queryItemSequence, XmlILStorageConverter.DoubleToAtomicValue(XsltConvert.ToDouble(iterator3.Current.Value) * 60.0, 1, runtime));
							WriteDuration(runtime, queryItemSequence, "");
							builder.WriteStringUnchecked(")");
							// Closes the italic element opened for the duration; the next call
							// then closes the attribute's LI.
							builder.WriteEndElement();
						}
						builder.WriteEndElement();
					}
					// Closes the attribute list; an element with no attributes still leaves an
					// empty UL here.
					builder.WriteEndElement();
					// Each grandchild element gets its own UL and LI wrapper, and its attributes
					// are listed with no RandomizeTime check.
					iterator4.Create(iterator2.Current, XPathNodeType.Element);
					while (iterator4.MoveNext())
					{
						builder.WriteStartElementUnchecked("UL");
						builder.StartElementContentUnchecked();
						builder.WriteStartElementUnchecked("LI");
						builder.StartElementContentUnchecked();
						builder.WriteStartElementUnchecked("I");
						builder.StartElementContentUnchecked();
						string childPrefix = iterator4.Current.Prefix;
						string childName = iterator4.Current.LocalName;
						builder.WriteStringUnchecked(childPrefix.Length != 0 ? string.Concat(childPrefix, ":", childName) : childName);
						builder.WriteStringUnchecked(": ");
						builder.WriteEndElementUnchecked("I");
						builder.WriteStartElementLocalName("UL");
						iterator5.Create(iterator4.Current);
						while (iterator5.MoveNext())
						{
							builder.WriteStartElementLocalName("LI");
							builder.StartElementContentUnchecked();
							builder.WriteStartElementUnchecked("I");
							builder.StartElementContentUnchecked();
							string childAttributePrefix = iterator5.Current.Prefix;
							string childAttributeName = iterator5.Current.LocalName;
							builder.WriteStringUnchecked(childAttributePrefix.Length != 0 ? string.Concat(childAttributePrefix, ":", childAttributeName) : childAttributeName);
							builder.WriteStringUnchecked(": ");
							builder.WriteEndElementUnchecked("I");
							builder.WriteStringUnchecked(iterator5.Current.Value);
							builder.WriteEndElement();
						}
						builder.WriteEndElement();
						// The two end calls close the LI and UL opened at the top of this loop, so
						// every grandchild block is self-contained.
						builder.WriteEndElementUnchecked("LI");
						builder.WriteEndElementUnchecked("UL");
					}
					// Closes the LI opened for the element child, after its attribute and
					// grandchild lists.
					builder.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Writes nothing itself; the output reference it reads is not used before the call is
		/// handed on.
		/// </summary>
		private static void WriteGupMappings(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> HpLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LuLink)
		{
			XmlQueryOutput builder = runtime.Output;
			// Passes the lists in reverse order, which matches the reversed parameter order of the
			// callee, so each name lines up with the argument of the same name. All the arguments
			// share one type, so a reordering here would compile and bind lists to the wrong names
			// without any error.
			WriteExplicitGupMappingTable(runtime, current, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
		}

		/// <summary>
		/// Reads only the current node and the output; the lists are accepted to keep the shared
		/// parameter set.
		/// </summary>
		private static void WriteExplicitGupMappingTable(XmlQueryRuntime runtime, XPathNavigator current, IList<XPathNavigator> LuLink, IList<XPathNavigator> ProtLink, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> HpLink)
		{
			XmlQueryOutput builder = runtime.Output;
			ElementContentIterator iterator = default(ElementContentIterator);
			ElementContentIterator iterator2 = default(ElementContentIterator);
			ElementContentIterator iterator3 = default(ElementContentIterator);
			ElementContentIterator iterator4 = default(ElementContentIterator);
			ElementContentIterator iterator5 = default(ElementContentIterator);
			XPathNavigator navigator = null;
			XPathNavigator navigator2 = null;
			XPathNavigator navigator3 = null;
			XPathNavigator navigator4 = null;
			XPathNavigator navigator5 = null;
			XPathNavigator navigator6 = null;
			// Set by a probe loop so the heading and table are written only when some matched
			// child has at least one child of the second name.
			bool hasSetting = false;
			iterator.Create(current, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
			// Stops at the first hit: with three matching children where only the second has a
			// mapping child, the loop ends after the second.
			while (!hasSetting && iterator.MoveNext())
			{
				iterator2.Create(iterator.Current, runtime.GetAtomizedName(252), runtime.GetAtomizedName(1));
				hasSetting = iterator2.MoveNext();
			}
			// When nothing is found, only the trailing BR below is written.
			if (hasSetting)
			{
				builder.WriteStartElementLocalName("UL");
				builder.StartElementContentUnchecked();
				builder.WriteStartElementUnchecked("LI");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("ExplicitGupMapping:");
				builder.WriteEndElementUnchecked("LI");
				// The table follows the heading LI inside the same UL, and the header row is five
				// TH cells with no TR around them.
				builder.WriteStartElementUnchecked("TABLE");
				builder.WriteStartAttributeUnchecked("class");
				builder.WriteStringUnchecked("fwtable");
				builder.WriteEndAttributeUnchecked();
				builder.StartElementContentUnchecked();
				builder.WriteStartElementUnchecked("TH");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("ClientSubnet");
				builder.WriteEndElementUnchecked("TH");
				builder.WriteStartElementUnchecked("TH");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("GupMappingType");
				builder.WriteEndElementUnchecked("TH");
				builder.WriteStartElementUnchecked("TH");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("GupMappingValue");
				builder.WriteEndElementUnchecked("TH");
				builder.WriteStartElementUnchecked("TH");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("ClientSubnetMask (SEP 14)");
				builder.WriteEndElementUnchecked("TH");
				builder.WriteStartElementUnchecked("TH");
				builder.StartElementContentUnchecked();
				builder.WriteStringUnchecked("Port");
				builder.WriteEndElementUnchecked("TH");
				// Walks the same path again from the start, because the probe loop used its own
				// iterators and stopped early.
				iterator3.Create(current, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
				while (iterator3.MoveNext())
				{
					iterator4.Create(iterator3.Current, runtime.GetAtomizedName(252), runtime.GetAtomizedName(1));
					while (iterator4.MoveNext())
					{
						// One table row is written for each element found at this third level,
						// over all groups and containers.
						iterator5.Create(iterator4.Current, runtime.GetAtomizedName(253), runtime.GetAtomizedName(1));
						while (iterator5.MoveNext())
						{
							builder.WriteStartElementUnchecked("TR");
							builder.StartElementContentUnchecked();
							builder.WriteStartElementUnchecked("TD");
							builder.StartElementContentUnchecked();
							// Each cell uses a navigator synced to the current row element,
							// because a successful MoveToAttribute leaves the navigator on the
							// attribute rather than the element. A missing attribute yields an
							// empty string, so every row keeps all five cells.
							navigator = SyncToNavigator(navigator, iterator5.Current);
							builder.WriteStringUnchecked(navigator.MoveToAttribute(runtime.GetAtomizedName(254), runtime.GetAtomizedName(1)) ? navigator.Value : "");
							builder.WriteStartElementUnchecked("BR");
							builder.StartElementContentUnchecked();
							builder.WriteEndElementUnchecked("BR");
							builder.WriteEndElementUnchecked("TD");
							builder.WriteStartElementUnchecked("TD");
							builder.StartElementContentUnchecked();
							navigator2 = SyncToNavigator(navigator2, iterator5.Current);
							builder.WriteStringUnchecked(navigator2.MoveToAttribute(runtime.GetAtomizedName(255), runtime.GetAtomizedName(1)) ? navigator2.Value : "");
							// The element's own text follows the attribute value with no separator
							// between them in the same cell.
							builder.WriteStringUnchecked(iterator5.Current.Value);
							builder.WriteStartElementUnchecked("BR");
							builder.StartElementContentUnchecked();
							builder.WriteEndElementUnchecked("BR");
							builder.WriteEndElementUnchecked("TD");
							builder.WriteStartElementUnchecked("TD");
							builder.StartElementContentUnchecked();
							navigator3 = SyncToNavigator(navigator3, iterator5.Current);
							builder.WriteStringUnchecked(navigator3.MoveToAttribute(runtime.GetAtomizedName(256), runtime.GetAtomizedName(1)) ? navigator3.Value : "");
							builder.WriteStartElementUnchecked("BR");
							builder.StartElementContentUnchecked();
							builder.WriteEndElementUnchecked("BR");
							builder.WriteEndElementUnchecked("TD");
							// Element content is not started here, because whether the cell gets
							// text depends on the attribute test below.
							builder.WriteStartElementUnchecked("TD");
							navigator4 = SyncToNavigator(navigator4, iterator5.Current);
							// The presence of one attribute decides whether a different
							// attribute's value is written; without the first, the cell holds only
							// the BR.
							if (navigator4.MoveToAttribute(runtime.GetAtomizedName(257), runtime.GetAtomizedName(1)))
							{
								builder.StartElementContentUnchecked();
								navigator5 = SyncToNavigator(navigator5, iterator5.Current);
								builder.WriteStringUnchecked(navigator5.MoveToAttribute(runtime.GetAtomizedName(258), runtime.GetAtomizedName(1)) ? navigator5.Value : "");
							}
							// Uses the checked start and end calls because the cell content may
							// not have been started yet when the attribute test above failed.
							builder.WriteStartElementLocalName("BR");
							builder.WriteEndElement();
							builder.WriteEndElementUnchecked("TD");
							// Writes the last cell with a class attribute before its content
							// starts, since attributes must come before the content.
							builder.WriteStartElementUnchecked("TD");
							builder.WriteStartAttributeUnchecked("class");
							builder.WriteStringUnchecked("cen");
							builder.WriteEndAttributeUnchecked();
							builder.StartElementContentUnchecked();
							navigator6 = SyncToNavigator(navigator6, iterator5.Current);
							builder.WriteStringUnchecked(navigator6.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1)) ? navigator6.Value : "");
							builder.WriteStartElementUnchecked("BR");
							builder.StartElementContentUnchecked();
							builder.WriteEndElementUnchecked("BR");
							builder.WriteEndElementUnchecked("TD");
							builder.WriteEndElementUnchecked("TR");
						}
					}
				}
				// Closes the table, and the following unchecked-free end call closes the UL opened
				// with the heading.
				builder.WriteEndElementUnchecked("TABLE");
				builder.WriteEndElement();
			}
			// Written on every call, whether or not the table was produced.
			builder.WriteStartElementLocalName("BR");
			builder.WriteEndElement();
		}
	}
