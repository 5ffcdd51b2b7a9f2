/*
 * Renders elements of a settings XML document as nested HTML lists, writing all markup through
 * runtime.Output. Each child element of the context node becomes an LI whose italic part holds the
 * element's qualified name. Its attributes are then listed in a UL: "Name" and names starting with
 * "Lock" or "ApplyMode" are left out, and WriteApplyModeAndLock adds its output after each listed
 * value. WriteMacChildSettings writes the items and then hands each child to
 * WriteMacAnnotatedAttributes, which adds notes for a few known attributes, while
 * WriteMacAutoProtectSettings passes each child to WriteMacListSettingsWithAttributes. The methods
 * keep no shared state, and each must be called where the output can accept LI or UL content,
 * because every start it writes is paired with an end before it returns.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat
{
	/// <summary>
	/// WriteLinuxListSettings renders each child element of context as a list item with its value, flattening known
	/// list elements. This is followed by a UL of its attributes. The many list parameters are only
	/// passed along and are never read here.
	/// </summary>
	private static void WriteLinuxListSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LinuxAVCmdScanOpt, IList<XPathNavigator> LinuxAVAdmScanOpt, IList<XPathNavigator> LinuxAVGenLink, IList<XPathNavigator> LinuxAVAPLink, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
	{
		// These iterators are System.Xml.Xsl.Runtime structs that must be set up with Create
		// before MoveNext. elementContentIterator4 is created again for every match of
		// elementContentIterator3, so one struct serves every inner pass.
		NodeKindContentIterator nodeKindContentIterator = default(NodeKindContentIterator);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
		AttributeIterator attributeIterator = default(AttributeIterator);
		// Both navigators start as null and are filled through SyncToNavigator only when a
		// "locked" attribute is met. They are kept across loop passes and handed back to
		// SyncToNavigator each time.
		XPathNavigator parentNavigator = null;
		XPathNavigator applyModeNavigator = null;
		// Every element start written through this single output must be balanced by an end before
		// the method returns, because the caller and the helpers called below write into the same
		// stream.
		XmlQueryOutput output = runtime.Output;
		// Only the child elements of context are visited, in document order. Text and comments are
		// not visited, and an element with no child elements produces no output at all.
		nodeKindContentIterator.Create(context, XPathNodeType.Element);
		while (nodeKindContentIterator.MoveNext())
		{
			output.WriteStartElementLocalName("LI");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("I");
			output.StartElementContentUnchecked();
			string prefix = nodeKindContentIterator.Current.Prefix;
			string localName = nodeKindContentIterator.Current.LocalName;
			// Joining prefix, ":" and the local name gives the node's XPath name(). A prefixed
			// element therefore shows as "p:Items" and does not match any of the plain list names
			// tested below.
			output.WriteStringUnchecked((prefix.Length > 0) ? (prefix + ":" + localName) : localName);
			output.WriteStringUnchecked(": ");
			output.WriteEndElementUnchecked("I");
			string prefix2 = nodeKindContentIterator.Current.Prefix;
			string localName2 = nodeKindContentIterator.Current.LocalName;
			// Six names in total are treated as lists. Each later test runs only while no earlier
			// one has matched, and the comparison is exact and case-sensitive, so "folders" falls
			// through to plain value output.
			bool isList = string.Equals((prefix2.Length > 0) ? (prefix2 + ":" + localName2) : localName2, "ExtensionsList");
			if (!isList)
			{
				string prefix3 = nodeKindContentIterator.Current.Prefix;
				string localName3 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix3.Length > 0) ? (prefix3 + ":" + localName3) : localName3, "SelectedExtensionsList");
			}
			if (!isList)
			{
				string prefix4 = nodeKindContentIterator.Current.Prefix;
				string localName4 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix4.Length > 0) ? (prefix4 + ":" + localName4) : localName4, "Folders");
			}
			if (!isList)
			{
				string prefix5 = nodeKindContentIterator.Current.Prefix;
				string localName5 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix5.Length > 0) ? (prefix5 + ":" + localName5) : localName5, "Recipients");
			}
			if (!isList)
			{
				string prefix6 = nodeKindContentIterator.Current.Prefix;
				string localName6 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix6.Length > 0) ? (prefix6 + ":" + localName6) : localName6, "FileListingDetails");
			}
			if (!isList)
			{
				string prefix7 = nodeKindContentIterator.Current.Prefix;
				string localName7 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix7.Length > 0) ? (prefix7 + ":" + localName7) : localName7, "Items");
			}
			if (!isList)
			{
				// The string value of an element joins all of its descendant text. An element with
				// nested children therefore prints their texts run together, with no separator.
				output.WriteStringUnchecked(nodeKindContentIterator.Current.Value);
			}
			else
			{
				// List values are written in three passes grouped by child name, not in document
				// order. The first pass takes children with the name atomized at index 3, the
				// second those named by index 259, and the third, for each child named by index
				// 274, its own children named by index 3. Two items "a" and "b" print as "a, b, ",
				// and a list with no matching children prints nothing.
				elementContentIterator.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
				while (elementContentIterator.MoveNext())
				{
					output.WriteStringUnchecked(elementContentIterator.Current.Value);
					output.WriteStringUnchecked(", ");
				}
				elementContentIterator2.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
				while (elementContentIterator2.MoveNext())
				{
					output.WriteStringUnchecked(elementContentIterator2.Current.Value);
					output.WriteStringUnchecked(", ");
				}
				elementContentIterator3.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(274), runtime.GetAtomizedName(1));
				while (elementContentIterator3.MoveNext())
				{
					// The inner iterator is created from each grouping child in turn, so values
					// under several grouping children come out as one flat comma-separated run.
					elementContentIterator4.Create(elementContentIterator3.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
					while (elementContentIterator4.MoveNext())
					{
						output.WriteStringUnchecked(elementContentIterator4.Current.Value);
						output.WriteStringUnchecked(", ");
					}
				}
			}
			// This closes the LI. The attribute UL is opened next as the LI's following sibling,
			// and it is written even when the element has no attributes, which gives an empty UL.
			output.WriteEndElement();
			output.WriteStartElementLocalName("UL");
			// AttributeIterator visits the element's attributes. Namespace declarations are not
			// attributes in the XPath data model, so xmlns entries never appear in the list.
			attributeIterator.Create(nodeKindContentIterator.Current);
			while (attributeIterator.MoveNext())
			{
				string prefix8 = attributeIterator.Current.Prefix;
				string localName8 = attributeIterator.Current.LocalName;
				// A "locked" attribute writes an italic note straight into the UL, outside any LI.
				// The later checks still run for it, but the final "locked" test stops it from
				// also becoming an LI.
				if (string.Equals((prefix8.Length > 0) ? (prefix8 + ":" + localName8) : localName8, "locked"))
				{
					output.WriteStartElementLocalName("I");
					output.WriteStartAttributeUnchecked("class");
					output.WriteStringUnchecked("small applymode");
					output.WriteEndAttributeUnchecked();
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(" (ApplyMode: ");
					string value = "";
					// The parent and its attribute are reached through the navigators returned by
					// SyncToNavigator. The Lock part of the note is still read from
					// attributeIterator.Current afterwards.
					parentNavigator = SyncToNavigator(parentNavigator, attributeIterator.Current);
					if (parentNavigator.MoveToParent())
					{
						applyModeNavigator = SyncToNavigator(applyModeNavigator, parentNavigator);
						// If the parent has no attribute with the name atomized at index 160,
						// value stays empty, so locked="1" gives " (ApplyMode: , Lock: 1)".
						if (applyModeNavigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1)))
						{
							value = applyModeNavigator.Value;
						}
					}
					output.WriteStringUnchecked(value);
					output.WriteStringUnchecked(", Lock: ");
					output.WriteStringUnchecked(attributeIterator.Current.Value);
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				string prefix9 = attributeIterator.Current.Prefix;
				string localName9 = attributeIterator.Current.LocalName;
				// "Name" is dropped only on an exact match. Any name starting with "Lock" or
				// "ApplyMode" is dropped by a case-sensitive prefix test, so an attribute such as
				// "LockState" is hidden as well.
				if (string.Equals((prefix9.Length > 0) ? (prefix9 + ":" + localName9) : localName9, "Name"))
				{
					continue;
				}
				string prefix10 = attributeIterator.Current.Prefix;
				string localName10 = attributeIterator.Current.LocalName;
				if (XsltFunctions.StartsWith((prefix10.Length > 0) ? (prefix10 + ":" + localName10) : localName10, "Lock"))
				{
					continue;
				}
				string prefix11 = attributeIterator.Current.Prefix;
				string localName11 = attributeIterator.Current.LocalName;
				if (XsltFunctions.StartsWith((prefix11.Length > 0) ? (prefix11 + ":" + localName11) : localName11, "ApplyMode"))
				{
					continue;
				}
				string prefix12 = attributeIterator.Current.Prefix;
				string localName12 = attributeIterator.Current.LocalName;
				// Every remaining attribute becomes one LI with the italic name, ": " and the raw
				// value. For example, Enabled="1" reads "Enabled: 1" before anything
				// WriteApplyModeAndLock adds.
				if (!string.Equals((prefix12.Length > 0) ? (prefix12 + ":" + localName12) : localName12, "locked"))
				{
					output.WriteStartElementLocalName("LI");
					output.StartElementContentUnchecked();
					output.WriteStartElementUnchecked("I");
					output.StartElementContentUnchecked();
					string prefix13 = attributeIterator.Current.Prefix;
					string localName13 = attributeIterator.Current.LocalName;
					output.WriteStringUnchecked((prefix13.Length > 0) ? (prefix13 + ":" + localName13) : localName13);
					output.WriteEndElementUnchecked("I");
					output.WriteStringUnchecked(": ");
					output.WriteStringUnchecked(attributeIterator.Current.Value);
					// The attribute navigator and its qualified name are passed to WriteApplyModeAndLock after the
					// value, so whatever WriteApplyModeAndLock writes appears inside the same LI.
					XPathNavigator current = attributeIterator.Current;
					string prefix14 = attributeIterator.Current.Prefix;
					string localName14 = attributeIterator.Current.LocalName;
					WriteApplyModeAndLock(runtime, current, (prefix14.Length > 0) ? (prefix14 + ":" + localName14) : localName14);
					output.WriteEndElement();
				}
			}
			// Closes the attribute UL. Both the LI and the UL for one child are closed before the
			// next child is visited.
			output.WriteEndElement();
		}
	}

	/// <summary>
	/// WriteMacAutoProtectSettings lists every child element of context except APActions. Each item shows the element's
	/// name, any direct text, and its attributes, then passes the element to WriteMacListSettingsWithAttributes.
	/// </summary>
	private static void WriteMacAutoProtectSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt)
	{
		// nodeKindContentIterator2 only tests whether a direct text child exists.
		// nodeKindContentIterator3 is created again on the same element to read that first text
		// child's value.
		NodeKindContentIterator nodeKindContentIterator = default(NodeKindContentIterator);
		NodeKindContentIterator nodeKindContentIterator2 = default(NodeKindContentIterator);
		NodeKindContentIterator nodeKindContentIterator3 = default(NodeKindContentIterator);
		AttributeIterator attributeIterator = default(AttributeIterator);
		XmlQueryOutput output = runtime.Output;
		// Child elements are visited in document order. An APActions child is passed over
		// entirely: it gets no LI, no attribute list and no call to
		// WriteMacListSettingsWithAttributes.
		nodeKindContentIterator.Create(context, XPathNodeType.Element);
		while (nodeKindContentIterator.MoveNext())
		{
			string prefix = nodeKindContentIterator.Current.Prefix;
			string localName = nodeKindContentIterator.Current.LocalName;
			if (string.Equals((prefix.Length > 0) ? (prefix + ":" + localName) : localName, "APActions"))
			{
				continue;
			}
			// Unlike WriteLinuxListSettings, the italic part holds the name alone. The ": "
			// separator is written after the I, and only when the element has direct text.
			output.WriteStartElementLocalName("LI");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("I");
			output.StartElementContentUnchecked();
			string prefix2 = nodeKindContentIterator.Current.Prefix;
			string localName2 = nodeKindContentIterator.Current.LocalName;
			output.WriteStringUnchecked((prefix2.Length > 0) ? (prefix2 + ":" + localName2) : localName2);
			output.WriteEndElementUnchecked("I");
			// Only direct text children count. <X><Y>1</Y></X> shows just "X", while <X>on</X>
			// shows "X: on". If text is split around child elements, only the first text node is
			// printed.
			nodeKindContentIterator2.Create(nodeKindContentIterator.Current, XPathNodeType.Text);
			if (nodeKindContentIterator2.MoveNext())
			{
				output.WriteStringUnchecked(": ");
				nodeKindContentIterator3.Create(nodeKindContentIterator.Current, XPathNodeType.Text);
				output.WriteStringUnchecked(nodeKindContentIterator3.MoveNext() ? nodeKindContentIterator3.Current.Value : "");
			}
			// This UL is opened inside the LI and stays open while WriteMacListSettingsWithAttributes writes into it. Both are
			// closed by the two WriteEndElement calls after WriteMacListSettingsWithAttributes, so the nesting stays balanced only
			// if WriteMacListSettingsWithAttributes leaves no elements open.
			output.WriteStartElementLocalName("UL");
			attributeIterator.Create(nodeKindContentIterator.Current);
			// Each attribute that passes the filters below becomes an LI inside the open UL.
			// "Name" is dropped on an exact match, and names starting with "Lock" or "ApplyMode"
			// are dropped by a case-sensitive prefix test.
			while (attributeIterator.MoveNext())
			{
				string prefix3 = attributeIterator.Current.Prefix;
				string localName3 = attributeIterator.Current.LocalName;
				if (string.Equals((prefix3.Length > 0) ? (prefix3 + ":" + localName3) : localName3, "Name"))
				{
					continue;
				}
				string prefix4 = attributeIterator.Current.Prefix;
				string localName4 = attributeIterator.Current.LocalName;
				if (XsltFunctions.StartsWith((prefix4.Length > 0) ? (prefix4 + ":" + localName4) : localName4, "Lock"))
				{
					continue;
				}
				string prefix5 = attributeIterator.Current.Prefix;
				string localName5 = attributeIterator.Current.LocalName;
				// In WriteMacAutoProtectSettings there is no special handling for "locked". A lowercase "locked" attribute
				// does not start with "Lock", so it is listed as an ordinary setting with its raw
				// value.
				if (!XsltFunctions.StartsWith((prefix5.Length > 0) ? (prefix5 + ":" + localName5) : localName5, "ApplyMode"))
				{
					output.WriteStartElementLocalName("LI");
					output.StartElementContentUnchecked();
					output.WriteStartElementUnchecked("I");
					output.StartElementContentUnchecked();
					string prefix6 = attributeIterator.Current.Prefix;
					string localName6 = attributeIterator.Current.LocalName;
					output.WriteStringUnchecked((prefix6.Length > 0) ? (prefix6 + ":" + localName6) : localName6);
					output.WriteEndElementUnchecked("I");
					output.WriteStringUnchecked(": ");
					output.WriteStringUnchecked(attributeIterator.Current.Value);
					XPathNavigator current = attributeIterator.Current;
					string prefix7 = attributeIterator.Current.Prefix;
					string localName7 = attributeIterator.Current.LocalName;
					// WriteApplyModeAndLock gets the attribute and its qualified name after the
					// value has been written, so whatever it writes lands inside this LI before
					// the LI is closed.
					WriteApplyModeAndLock(runtime, current, (prefix7.Length > 0) ? (prefix7 + ":" + localName7) : localName7);
					output.WriteEndElement();
				}
			}
			// The current child element, not context, is handed on, so
			// WriteMacListSettingsWithAttributes works one level below the element whose
			// attributes were just listed.
			WriteMacListSettingsWithAttributes(runtime, nodeKindContentIterator.Current, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
			// The first WriteEndElement closes the UL and the second closes the LI opened for this
			// child. Their order must match the order in which the two were opened.
			output.WriteEndElement();
			output.WriteEndElement();
		}
	}

	/// <summary>
	/// WriteMacChildSettings renders each child element the same way WriteLinuxListSettings does. The attribute list is left to WriteMacAnnotatedAttributes instead
	/// of being written inline.
	/// </summary>
	private static void WriteMacChildSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt)
	{
		// The iterator set matches WriteLinuxListSettings but has no attribute iterator or
		// navigators, because the child's attributes are handled by WriteMacAnnotatedAttributes.
		NodeKindContentIterator nodeKindContentIterator = default(NodeKindContentIterator);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
		XmlQueryOutput output = runtime.Output;
		nodeKindContentIterator.Create(context, XPathNodeType.Element);
		while (nodeKindContentIterator.MoveNext())
		{
			// Each child gives one LI with the italic "name: " prefix. It is followed either by
			// the element's string value or, for the six list names, by its comma-separated item
			// values.
			output.WriteStartElementLocalName("LI");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("I");
			output.StartElementContentUnchecked();
			string prefix = nodeKindContentIterator.Current.Prefix;
			string localName = nodeKindContentIterator.Current.LocalName;
			output.WriteStringUnchecked((prefix.Length > 0) ? (prefix + ":" + localName) : localName);
			output.WriteStringUnchecked(": ");
			output.WriteEndElementUnchecked("I");
			string prefix2 = nodeKindContentIterator.Current.Prefix;
			string localName2 = nodeKindContentIterator.Current.LocalName;
			// The tests are exact and case-sensitive and stop at the first match, so a prefixed or
			// differently cased name is printed as a plain value.
			bool isList = string.Equals((prefix2.Length > 0) ? (prefix2 + ":" + localName2) : localName2, "ExtensionsList");
			if (!isList)
			{
				string prefix3 = nodeKindContentIterator.Current.Prefix;
				string localName3 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix3.Length > 0) ? (prefix3 + ":" + localName3) : localName3, "SelectedExtensionsList");
			}
			if (!isList)
			{
				string prefix4 = nodeKindContentIterator.Current.Prefix;
				string localName4 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix4.Length > 0) ? (prefix4 + ":" + localName4) : localName4, "Folders");
			}
			if (!isList)
			{
				string prefix5 = nodeKindContentIterator.Current.Prefix;
				string localName5 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix5.Length > 0) ? (prefix5 + ":" + localName5) : localName5, "Recipients");
			}
			if (!isList)
			{
				string prefix6 = nodeKindContentIterator.Current.Prefix;
				string localName6 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix6.Length > 0) ? (prefix6 + ":" + localName6) : localName6, "FileListingDetails");
			}
			if (!isList)
			{
				string prefix7 = nodeKindContentIterator.Current.Prefix;
				string localName7 = nodeKindContentIterator.Current.LocalName;
				isList = string.Equals((prefix7.Length > 0) ? (prefix7 + ":" + localName7) : localName7, "Items");
			}
			if (!isList)
			{
				// The XPath string value joins all descendant text, so nested children print their
				// texts with no separator between them.
				output.WriteStringUnchecked(nodeKindContentIterator.Current.Value);
			}
			else
			{
				// Values are grouped by child name: first the children named by index 3, then
				// those named by index 259, then the index-3 children of each child named by index
				// 274. Each value is followed by ", ", so "a" and "b" give "a, b, ".
				elementContentIterator.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
				while (elementContentIterator.MoveNext())
				{
					output.WriteStringUnchecked(elementContentIterator.Current.Value);
					output.WriteStringUnchecked(", ");
				}
				elementContentIterator2.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(259), runtime.GetAtomizedName(1));
				while (elementContentIterator2.MoveNext())
				{
					output.WriteStringUnchecked(elementContentIterator2.Current.Value);
					output.WriteStringUnchecked(", ");
				}
				elementContentIterator3.Create(nodeKindContentIterator.Current, runtime.GetAtomizedName(274), runtime.GetAtomizedName(1));
				while (elementContentIterator3.MoveNext())
				{
					// Each grouping child restarts the inner iterator, and their values continue
					// the same flat run.
					elementContentIterator4.Create(elementContentIterator3.Current, runtime.GetAtomizedName(3), runtime.GetAtomizedName(1));
					while (elementContentIterator4.MoveNext())
					{
						output.WriteStringUnchecked(elementContentIterator4.Current.Value);
						output.WriteStringUnchecked(", ");
					}
				}
			}
			output.WriteEndElement();
			// The nested attribute list is written by WriteMacAnnotatedAttributes as a sibling that follows this LI. It is
			// not nested inside the LI, because the LI has already been closed.
			WriteMacAnnotatedAttributes(runtime, nodeKindContentIterator.Current, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
		}
	}

	/// <summary>
	/// WriteMacAnnotatedAttributes writes a single UL for the context element's attributes. Certain attribute names get a
	/// short italic explanation after their raw value, and WriteApplyModeAndLock is then called for every listed
	/// attribute.
	/// </summary>
	private static void WriteMacAnnotatedAttributes(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> MacAVCmdScanOpt, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVDefLink)
	{
		// The two navigators are null until the first "locked" attribute. After that they are
		// reused through SyncToNavigator for any later "locked" attribute of the same element.
		AttributeIterator attributeIterator = default(AttributeIterator);
		XPathNavigator parentNavigator = null;
		XPathNavigator applyModeNavigator = null;
		XmlQueryOutput output = runtime.Output;
		// The UL is opened unconditionally, so an element with no attributes still produces an
		// empty UL.
		output.WriteStartElementLocalName("UL");
		attributeIterator.Create(context);
		while (attributeIterator.MoveNext())
		{
			string prefix = attributeIterator.Current.Prefix;
			string localName = attributeIterator.Current.LocalName;
			// This works the same way as the "locked" handling in WriteLinuxListSettings. The italic ApplyMode/Lock
			// note is written straight into the UL before any LI items, so it comes first only
			// when "locked" comes before the other attributes in document order.
			if (string.Equals((prefix.Length > 0) ? (prefix + ":" + localName) : localName, "locked"))
			{
				output.WriteStartElementLocalName("I");
				output.WriteStartAttributeUnchecked("class");
				output.WriteStringUnchecked("small applymode");
				output.WriteEndAttributeUnchecked();
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(" (ApplyMode: ");
				string value = "";
				// The note reads the value of the parent's attribute named by index 160. When that
				// attribute is missing, locked="1" yields " (ApplyMode: , Lock: 1)".
				parentNavigator = SyncToNavigator(parentNavigator, attributeIterator.Current);
				if (parentNavigator.MoveToParent())
				{
					applyModeNavigator = SyncToNavigator(applyModeNavigator, parentNavigator);
					if (applyModeNavigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1)))
					{
						value = applyModeNavigator.Value;
					}
				}
				output.WriteStringUnchecked(value);
				output.WriteStringUnchecked(", Lock: ");
				output.WriteStringUnchecked(attributeIterator.Current.Value);
				output.WriteStringUnchecked(")");
				output.WriteEndElement();
			}
			string prefix2 = attributeIterator.Current.Prefix;
			string localName2 = attributeIterator.Current.LocalName;
			// Only an exact "Name" is dropped here. Both prefix tests below are case-sensitive, so
			// "ApplyModeX" is hidden while "applymode" is listed.
			if (string.Equals((prefix2.Length > 0) ? (prefix2 + ":" + localName2) : localName2, "Name"))
			{
				continue;
			}
			string prefix3 = attributeIterator.Current.Prefix;
			string localName3 = attributeIterator.Current.LocalName;
			if (XsltFunctions.StartsWith((prefix3.Length > 0) ? (prefix3 + ":" + localName3) : localName3, "Lock"))
			{
				continue;
			}
			string prefix4 = attributeIterator.Current.Prefix;
			string localName4 = attributeIterator.Current.LocalName;
			if (XsltFunctions.StartsWith((prefix4.Length > 0) ? (prefix4 + ":" + localName4) : localName4, "ApplyMode"))
			{
				continue;
			}
			string prefix5 = attributeIterator.Current.Prefix;
			string localName5 = attributeIterator.Current.LocalName;
			// This is needed for the same reason as in WriteLinuxListSettings. The "Lock" prefix test is
			// case-sensitive and does not catch lowercase "locked", so without this test it would
			// be listed again as a plain setting.
			if (!string.Equals((prefix5.Length > 0) ? (prefix5 + ":" + localName5) : localName5, "locked"))
			{
				// The LI holds the italic name, ": ", the raw value and then any notes. Every note
				// is written after the value and inside the same LI.
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				string prefix6 = attributeIterator.Current.Prefix;
				string localName6 = attributeIterator.Current.LocalName;
				output.WriteStringUnchecked((prefix6.Length > 0) ? (prefix6 + ":" + localName6) : localName6);
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(": ");
				output.WriteStringUnchecked(attributeIterator.Current.Value);
				string prefix7 = attributeIterator.Current.Prefix;
				string localName7 = attributeIterator.Current.LocalName;
				// Created only gets a fixed italic note. The value itself is not converted, so
				// Created="1600000000" shows "Created: 1600000000 (epoch; seconds since 1970)".
				if (string.Equals((prefix7.Length > 0) ? (prefix7 + ":" + localName7) : localName7, "Created"))
				{
					output.WriteStartElementUnchecked("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(" (epoch; seconds since 1970)");
					output.WriteEndElementUnchecked("I");
				}
				string prefix8 = attributeIterator.Current.Prefix;
				string localName8 = attributeIterator.Current.LocalName;
				// The bracketed explanations for MinOfDay and DayOfWeek are produced by WriteTime and WriteWeekday
				// from the attribute itself, and the raw value stays in front of them.
				if (string.Equals((prefix8.Length > 0) ? (prefix8 + ":" + localName8) : localName8, "MinOfDay"))
				{
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(" (");
					WriteTime(runtime, attributeIterator.Current);
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				string prefix9 = attributeIterator.Current.Prefix;
				string localName9 = attributeIterator.Current.LocalName;
				if (string.Equals((prefix9.Length > 0) ? (prefix9 + ":" + localName9) : localName9, "DayOfWeek"))
				{
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(" (");
					WriteWeekday(runtime, attributeIterator.Current);
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				string prefix10 = attributeIterator.Current.Prefix;
				string localName10 = attributeIterator.Current.LocalName;
				if (string.Equals((prefix10.Length > 0) ? (prefix10 + ":" + localName10) : localName10, "ScanTuning"))
				{
					// ScanTuning is converted with XPath number rules, so "5" and "5.0" both match
					// 5. Only 0, 5 and 10 get a label. A value such as 3, or a non-numeric string
					// that converts to NaN, gets none, and at most one of the three tests can be
					// true.
					if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 0.0)
					{
						output.WriteStartElementUnchecked("I");
						output.StartElementContentUnchecked();
						output.WriteStringUnchecked(" (Best Scan Performance)");
						output.WriteEndElementUnchecked("I");
					}
					if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 5.0)
					{
						output.WriteStartElementUnchecked("I");
						output.StartElementContentUnchecked();
						output.WriteStringUnchecked(" (Balanced Performance)");
						output.WriteEndElementUnchecked("I");
					}
					if (XsltConvert.ToDouble(attributeIterator.Current.Value) == 10.0)
					{
						output.WriteStartElementUnchecked("I");
						output.StartElementContentUnchecked();
						output.WriteStringUnchecked(" (Best Application Performance)");
						output.WriteEndElementUnchecked("I");
					}
				}
				// WriteApplyModeAndLock runs for every attribute that reaches this point, after
				// any note has been written, so its output follows the notes inside the same LI.
				XPathNavigator current = attributeIterator.Current;
				string prefix11 = attributeIterator.Current.Prefix;
				string localName11 = attributeIterator.Current.LocalName;
				WriteApplyModeAndLock(runtime, current, (prefix11.Length > 0) ? (prefix11 + ":" + localName11) : localName11);
				output.WriteEndElement();
			}
		}
		output.WriteEndElement();
	}
}
