/*
 * Streams HTML table cells describing an XML settings tree, with every element written through the
 * single XmlQueryOutput held by runtime.Output. WriteLiveUpdateCell opens a TD of nested UL/LI
 * lists built from element names, attribute values and text. It lets WriteLiveUpdateLinks add to
 * that TD, closes it, and then calls WriteLiveUpdateSignatureAndConfigColumns for two more TDs.
 * That method reaches WriteUpdateExceptionAndIpsSections through
 * ForwardToUpdateExceptionAndIpsSections while its first list is still open, so every callee must
 * close exactly the elements it opens. None of these methods reads the twenty-three navigator
 * lists; they are only passed along, in one of two orders.
 */
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;
using System.Xml.XPath;

public static partial class SEP11_Serdef_dat
{
	/// <summary>
	/// This forwards to WriteLiveUpdateCell with the navigator lists in reverse order. Every list has the same type,
	/// so a swapped argument still compiles and silently feeds the wrong list to the callee.
	/// </summary>
	private static void ForwardToLiveUpdateCell(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LuLink)
	{
		System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
		// WriteLiveUpdateCell declares LuLink first and HpLink last, so listing the arguments in
		// that order hands each list to the parameter with its own name.
		WriteLiveUpdateCell(runtime, context, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
	}

	/// <summary>
	/// This forwards to WriteLiveUpdateSettings with the list order reversed, like ForwardToLiveUpdateCell. Argument order must match WriteLiveUpdateSettings's
	/// parameters by name, because the compiler cannot catch a swap.
	/// </summary>
	private static void ForwardToLiveUpdateSettings(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LuLink)
	{
		System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
		// WriteLiveUpdateSettings writes through the same runtime.Output, so whatever it emits
		// lands inside the element that the caller of this forwarder left open.
		WriteLiveUpdateSettings(runtime, context, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
	}

	/// <summary>
	/// This writes one TD holding a nested-list view of the element children below the matched
	/// path. It then lets WriteLiveUpdateLinks add to the same cell before closing it, and WriteLiveUpdateSignatureAndConfigColumns writes further cells
	/// after it.
	/// </summary>
	private static void WriteLiveUpdateCell(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> HpLink)
	{
		// Each iterator is a struct that its Create call resets before every loop, so one variable
		// serves every pass; iterator4, for example, is created again for each element that
		// iterator3 yields.
		System.Xml.Xsl.Runtime.ElementContentIterator iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		System.Xml.Xsl.Runtime.ElementContentIterator iterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator3 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator4 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator5 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator6 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		// These navigators start null and are handed back to SyncToNavigator on each use, with its
		// result stored again, so each of the three attribute reads in the RegistryValue branch
		// keeps its own navigator.
		System.Xml.XPath.XPathNavigator xPathNavigator = null;
		System.Xml.XPath.XPathNavigator xPathNavigator2 = null;
		System.Xml.XPath.XPathNavigator xPathNavigator3 = null;
		System.Xml.Xsl.Runtime.AttributeIterator iterator7 = default(System.Xml.Xsl.Runtime.AttributeIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator8 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		// All writes go through this one writer, and its element nesting is shared with every
		// method called below, so the order of start and end calls across methods decides the HTML
		// structure.
		System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
		// The TD stays open until after WriteLiveUpdateLinks runs, so anything WriteLiveUpdateLinks writes lands inside this cell.
		output.WriteStartElementLocalName("TD");
		// The first two loops descend through child elements that match two fixed name and
		// namespace pairs; if either level has no match, this TD holds only what
		// WriteLiveUpdateLinks writes.
		iterator.Create(context, runtime.GetAtomizedName(87), runtime.GetAtomizedName(1));
		while (iterator.MoveNext())
		{
			iterator2.Create(iterator.Current, runtime.GetAtomizedName(250), runtime.GetAtomizedName(1));
			while (iterator2.MoveNext())
			{
				// Every element child at the third level, whatever its name, gets its own UL
				// holding a single LI, so two such elements produce two sibling ULs rather than
				// one list.
				iterator3.Create(iterator2.Current, System.Xml.XPath.XPathNodeType.Element);
				while (iterator3.MoveNext())
				{
					output.WriteStartElementLocalName("UL");
					output.StartElementContentUnchecked();
					output.WriteStartElementUnchecked("LI");
					output.StartElementContentUnchecked();
					// The display name is prefix:localName when a prefix exists and the bare local
					// name otherwise, so lu:Schedule shows as lu:Schedule and an unprefixed
					// Schedule shows as Schedule; every name below uses the same form.
					output.WriteStringUnchecked(iterator3.Current.Prefix.Length != 0 ? iterator3.Current.Prefix + ":" + iterator3.Current.LocalName : iterator3.Current.LocalName);
					// This UL is started after the name text while the LI is still open, so it
					// nests inside that LI and collects one group per child element.
					output.WriteStartElementLocalName("UL");
					iterator4.Create(iterator3.Current, System.Xml.XPath.XPathNodeType.Element);
					while (iterator4.MoveNext())
					{
						iterator5.Create(iterator4.Current, System.Xml.XPath.XPathNodeType.Element);
						// MoveNext runs only once, as a test for any element child. A child with
						// element children gets a labelled LI, while a leaf child gets no label,
						// but the UL below is still written for it and stays empty.
						if (iterator5.MoveNext())
						{
							output.WriteStartElementLocalName("LI");
							output.StartElementContentUnchecked();
							output.WriteStringUnchecked(iterator4.Current.Prefix.Length != 0 ? iterator4.Current.Prefix + ":" + iterator4.Current.LocalName : iterator4.Current.LocalName);
							output.WriteEndElement();
						}
						output.WriteStartElementLocalName("UL");
						iterator6.Create(iterator4.Current, System.Xml.XPath.XPathNodeType.Element);
						while (iterator6.MoveNext())
						{
							// Each grandchild element becomes one LI that starts with its name in
							// italics, followed by a colon.
							output.WriteStartElementLocalName("LI");
							output.StartElementContentUnchecked();
							output.WriteStartElementUnchecked("I");
							output.StartElementContentUnchecked();
							output.WriteStringUnchecked(iterator6.Current.Prefix.Length != 0 ? iterator6.Current.Prefix + ":" + iterator6.Current.LocalName : iterator6.Current.LocalName);
							output.WriteStringUnchecked(": ");
							output.WriteEndElementUnchecked("I");
							string nodeName = iterator6.Current.Prefix.Length != 0 ? iterator6.Current.Prefix + ":" + iterator6.Current.LocalName : iterator6.Current.LocalName;
							// This check and the negated one below compare the same name, so
							// exactly one matches and each grandchild takes either the
							// RegistryValue layout or the generic attribute layout.
							if (string.Equals(nodeName, "RegistryValue"))
							{
								xPathNavigator = SyncToNavigator(xPathNavigator, iterator6.Current);
								// MoveToAttribute moves xPathNavigator onto the attribute, and the
								// value is read from there; if the attribute is absent the call
								// returns false and an empty string is written instead.
								output.WriteStringUnchecked((xPathNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1))) ? xPathNavigator.Value : "");
								output.WriteStartElementUnchecked("I");
								output.StartElementContentUnchecked();
								output.WriteStringUnchecked(" (");
								// The second attribute is shown in italics inside parentheses, so
								// a RegistryValue reads as the first attribute's value, then the
								// second in parentheses, then the third attribute's value.
								xPathNavigator2 = SyncToNavigator(xPathNavigator2, iterator6.Current);
								output.WriteStringUnchecked((xPathNavigator2.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) ? xPathNavigator2.Value : "");
								output.WriteStringUnchecked(") ");
								output.WriteEndElementUnchecked("I");
								xPathNavigator3 = SyncToNavigator(xPathNavigator3, iterator6.Current);
								output.WriteStringUnchecked((xPathNavigator3.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) ? xPathNavigator3.Value : "");
								// The tabs and newlines in these literals are written as text, so
								// the element's own value appears in double quotes on a fresh
								// indented line of the output.
								output.WriteStringUnchecked("\n\t\t\t\t\t\t\t\t\t\t\t \"");
								// The Value of an element navigator is the concatenated text of
								// all its descendant text nodes, so text from nested children
								// appears here merged into one string.
								output.WriteStringUnchecked(iterator6.Current.Value);
								output.WriteStringUnchecked("\"\n\t\t\t\t\t\t\t\t\t\t");
							}
							string nodeName2 = iterator6.Current.Prefix.Length != 0 ? iterator6.Current.Prefix + ":" + iterator6.Current.LocalName : iterator6.Current.LocalName;
							if (!string.Equals(nodeName2, "RegistryValue"))
							{
								// For any other element, its text value comes first, followed by
								// one italic name: value pair for each attribute.
								output.WriteStringUnchecked(iterator6.Current.Value);
								iterator7.Create(iterator6.Current);
								// Every attribute, the last included, is followed by a comma and a
								// line break, so attributes a="1" and b="2" come out as a: 1, then
								// b: 2, each ending in a comma.
								while (iterator7.MoveNext())
								{
									iterator8.Create(iterator7.Current, System.Xml.XPath.XPathNodeType.Text);
									output.WriteStringUnchecked((iterator8.MoveNext()) ? iterator8.Current.Value : "");
									output.WriteStartElementUnchecked("I");
									output.StartElementContentUnchecked();
									output.WriteStringUnchecked(iterator7.Current.Prefix.Length != 0 ? iterator7.Current.Prefix + ":" + iterator7.Current.LocalName : iterator7.Current.LocalName);
									output.WriteStringUnchecked(": ");
									output.WriteEndElementUnchecked("I");
									output.WriteStringUnchecked(iterator7.Current.Value);
									output.WriteStringUnchecked(",\n\t\t\t\t\t\t\t\t\t\t\t");
								}
							}
							// Closes the LI opened at the start of this loop body; the next close
							// ends the UL opened for the current child.
							output.WriteEndElement();
						}
						output.WriteEndElement();
					}
					// These three closes end, in order, the UL nested in the LI, that LI, and the
					// per-element UL opened at the start of this pass; any other order would
					// misnest the lists.
					output.WriteEndElement();
					output.WriteEndElementUnchecked("LI");
					output.WriteEndElement();
				}
			}
		}
		// WriteLiveUpdateLinks runs while the TD is still open. Its output becomes part of this cell.
		WriteLiveUpdateLinks(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
		// After WriteLiveUpdateLinks returns, the innermost open element must be this TD again, so
		// that method has to close everything it opens.
		output.WriteEndElement();
		// WriteLiveUpdateSignatureAndConfigColumns writes its own TD elements, so it must run after this cell is closed.
		WriteLiveUpdateSignatureAndConfigColumns(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
	}

	/// <summary>
	/// Writes two TD cells after the one WriteLiveUpdateCell has closed. The first holds a UL with
	/// one LI per attribute of the matching context children, adds a note after StartTime,
	/// RetryWindow and FrequencyInterval, and leaves the UL open for
	/// WriteUpdateExceptionAndIpsSections, reached through the forwarder. The second lists the
	/// attributes and then the element children of a second set of matching children. Both cells
	/// are opened and closed here, so the caller gets balanced output.
	/// </summary>
	private static void WriteLiveUpdateSignatureAndConfigColumns(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, IList<System.Xml.XPath.XPathNavigator> HpLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LuLink)
	{
		System.Xml.Xsl.Runtime.ElementContentIterator iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		System.Xml.Xsl.Runtime.AttributeIterator iterator7 = default(System.Xml.Xsl.Runtime.AttributeIterator);
		// The two sequences are refilled through CreateOrReuse for each matching attribute, and
		// RetryWindow and FrequencyInterval each use their own, so neither overwrites the other's
		// item.
		System.Xml.Xsl.Runtime.XmlQueryItemSequence xPathItem = null;
		System.Xml.Xsl.Runtime.XmlQueryItemSequence xPathItem2 = null;
		System.Xml.Xsl.Runtime.ElementContentIterator iterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		System.Xml.Xsl.Runtime.AttributeIterator iterator3 = default(System.Xml.Xsl.Runtime.AttributeIterator);
		System.Xml.Xsl.Runtime.ElementContentIterator iterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		System.Xml.Xsl.Runtime.NodeKindContentIterator iterator5 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
		System.Xml.Xsl.Runtime.AttributeIterator iterator6 = default(System.Xml.Xsl.Runtime.AttributeIterator);
		System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
		output.WriteStartElementLocalName("TD");
		output.WriteStartElementLocalName("UL");
		// Every attribute of every matching child element becomes one LI in this list; a matching
		// child with no attributes adds nothing.
		iterator.Create(context, runtime.GetAtomizedName(244), runtime.GetAtomizedName(1));
		while (iterator.MoveNext())
		{
			iterator7.Create(iterator.Current);
			while (iterator7.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(iterator7.Current.Prefix.Length != 0 ? iterator7.Current.Prefix + ":" + iterator7.Current.LocalName : iterator7.Current.LocalName);
				output.WriteStringUnchecked(": ");
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(iterator7.Current.Value);
				string nodeName = iterator7.Current.Prefix.Length != 0 ? iterator7.Current.Prefix + ":" + iterator7.Current.LocalName : iterator7.Current.LocalName;
				// The three name checks are independent. An attribute matching none of them shows
				// only as name: value, while StartTime, RetryWindow and FrequencyInterval get an
				// extra note after the value.
				if (string.Equals(nodeName, "StartTime"))
				{
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(" (");
					// The start time note is written in parentheses inside an italic element. WriteTime
					// writes the text in between.
					WriteTime(runtime, iterator7.Current);
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				string nodeName2 = iterator7.Current.Prefix.Length != 0 ? iterator7.Current.Prefix + ":" + iterator7.Current.LocalName : iterator7.Current.LocalName;
				if (string.Equals(nodeName2, "RetryWindow"))
				{
					// The raw value is treated as minutes, so the word is written after it and
					// before the italic note in parentheses.
					output.WriteStringUnchecked(" minutes ");
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked("(");
					// The raw minutes value has already been written above, so the output reads
					// like "15 minutes (900)".
					// The attribute holds minutes and the italic note shows seconds, so the value
					// is multiplied by 60; "15" becomes 900. Text that does not parse as a number
					// converts to NaN, and NaN times 60 is still NaN.
					xPathItem = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(xPathItem, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(iterator7.Current.Value) * 60.0, 1, runtime));
					// WriteDuration receives the converted seconds wrapped in a one-item sequence,
					// and CreateOrReuse refills xPathItem on each use instead of building a new
					// sequence per attribute.
					WriteDuration(runtime, xPathItem, "");
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				string nodeName3 = iterator7.Current.Prefix.Length != 0 ? iterator7.Current.Prefix + ":" + iterator7.Current.LocalName : iterator7.Current.LocalName;
				if (string.Equals(nodeName3, "FrequencyInterval"))
				{
					output.WriteStringUnchecked(" minutes ");
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked("(");
					// FrequencyInterval follows the same minutes-to-seconds path as RetryWindow
					// with its own sequence; a value of 60 is written raw and then passed on as
					// 3600.
					xPathItem2 = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(xPathItem2, System.Xml.Xsl.Runtime.XmlILStorageConverter.DoubleToAtomicValue(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(iterator7.Current.Value) * 60.0, 1, runtime));
					WriteDuration(runtime, xPathItem2, "");
					output.WriteStringUnchecked(")");
					output.WriteEndElement();
				}
				// Closes this attribute's LI, after any note written above it.
				output.WriteEndElement();
			}
		}
		// ForwardToUpdateExceptionAndIpsSections is called while this cell's UL is still open, so its output joins the list. The two
		// closes that follow end the UL and then the TD.
		ForwardToUpdateExceptionAndIpsSections(runtime, context, LuLink, ProtLink, LinuxAVCmdScanOpt, LinuxAVAdmScanOpt, LinuxAVGenLink, LinuxAVAPLink, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink, HpLink);
		output.WriteEndElement();
		output.WriteEndElement();
		// The second cell opens only after the first TD is fully closed, so it becomes a sibling
		// cell in the same row.
		output.WriteStartElementLocalName("TD");
		output.WriteStartElementLocalName("UL");
		// This first pass writes one LI per attribute of each matching child, as an italic name, a
		// colon and the value.
		iterator2.Create(context, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1));
		while (iterator2.MoveNext())
		{
			iterator3.Create(iterator2.Current);
			while (iterator3.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(iterator3.Current.Prefix.Length != 0 ? iterator3.Current.Prefix + ":" + iterator3.Current.LocalName : iterator3.Current.LocalName);
				output.WriteStringUnchecked(": ");
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(iterator3.Current.Value);
				output.WriteEndElement();
			}
		}
		// The same children are walked a second time, so in this list every attribute LI comes
		// before any element LI. A child with attributes a and b and element children x and y
		// gives LIs in the order a, b, x, y, and with two matching children the attributes of both
		// come before the elements of either.
		iterator4.Create(context, runtime.GetAtomizedName(245), runtime.GetAtomizedName(1));
		while (iterator4.MoveNext())
		{
			iterator5.Create(iterator4.Current, System.Xml.XPath.XPathNodeType.Element);
			while (iterator5.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(iterator5.Current.Prefix.Length != 0 ? iterator5.Current.Prefix + ":" + iterator5.Current.LocalName : iterator5.Current.LocalName);
				output.WriteStringUnchecked(": ");
				output.WriteEndElementUnchecked("I");
				// The element child's attributes are written inline in its LI, each as an italic
				// name, a colon and the value, followed by a comma, a space and a line break.
				iterator6.Create(iterator5.Current);
				while (iterator6.MoveNext())
				{
					output.WriteStartElementUnchecked("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(iterator6.Current.Prefix.Length != 0 ? iterator6.Current.Prefix + ":" + iterator6.Current.LocalName : iterator6.Current.LocalName);
					output.WriteStringUnchecked(": ");
					output.WriteEndElementUnchecked("I");
					output.WriteStringUnchecked(iterator6.Current.Value);
					output.WriteStringUnchecked(", \n\t\t\t\t\t\t");
				}
				output.WriteEndElement();
			}
		}
		// These close the UL and then the second TD, leaving the output at the nesting level it
		// had when this method started.
		output.WriteEndElement();
		output.WriteEndElement();
	}

	/// <summary>
	/// This forwards to WriteUpdateExceptionAndIpsSections with the list order reversed back. The same argument order rule as in ForwardToLiveUpdateCell
	/// applies.
	/// </summary>
	private static void ForwardToUpdateExceptionAndIpsSections(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, IList<System.Xml.XPath.XPathNavigator> LuLink, IList<System.Xml.XPath.XPathNavigator> ProtLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> LinuxAVGenLink, IList<System.Xml.XPath.XPathNavigator> LinuxAVAPLink, IList<System.Xml.XPath.XPathNavigator> MacAVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> MacAVDefLink, IList<System.Xml.XPath.XPathNavigator> MacAVAPLink, IList<System.Xml.XPath.XPathNavigator> LocationOSPPolicy, IList<System.Xml.XPath.XPathNavigator> LocationSecurityPolicy, IList<System.Xml.XPath.XPathNavigator> ArbLink, IList<System.Xml.XPath.XPathNavigator> LocationDevMgr, IList<System.Xml.XPath.XPathNavigator> MacLocationDevMgr, IList<System.Xml.XPath.XPathNavigator> AVAPLink, IList<System.Xml.XPath.XPathNavigator> AVEmailLink, IList<System.Xml.XPath.XPathNavigator> AVCmdScanOpt, IList<System.Xml.XPath.XPathNavigator> AVAdmScanOpt, IList<System.Xml.XPath.XPathNavigator> AVGenLink, IList<System.Xml.XPath.XPathNavigator> AVQuaLink, IList<System.Xml.XPath.XPathNavigator> AVDefLink, IList<System.Xml.XPath.XPathNavigator> HpLink)
	{
		System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
		// This method's parameters start with LuLink while these arguments start with HpLink, so
		// the order flips once in the caller's call and once here, and the callee gets the same
		// order WriteLiveUpdateSignatureAndConfigColumns received.
		WriteUpdateExceptionAndIpsSections(runtime, context, HpLink, AVDefLink, AVQuaLink, AVGenLink, AVAdmScanOpt, AVCmdScanOpt, AVEmailLink, AVAPLink, MacLocationDevMgr, LocationDevMgr, ArbLink, LocationSecurityPolicy, LocationOSPPolicy, MacAVAPLink, MacAVDefLink, MacAVAdmScanOpt, MacAVCmdScanOpt, LinuxAVAPLink, LinuxAVGenLink, LinuxAVAdmScanOpt, LinuxAVCmdScanOpt, ProtLink, LuLink);
	}
}
