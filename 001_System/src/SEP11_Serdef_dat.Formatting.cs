/*
 * Static helpers that write HTML fragments into runtime.Output while a policy document is
 * rendered: ApplyMode/Lock labels, readable durations, mm:ss times, weekday names, text with a
 * prefix removed, threat action table rows and a Linux antivirus heading. Each method writes
 * straight into the shared output, so a caller must invoke it at the point where that markup
 * belongs, and every element a method opens is closed before it returns. Nodes are read by taking
 * a navigator from SyncToNavigator and moving it to a parent or attribute.
 * WriteLinuxAntiVirusSettings collects four node sets under its context and passes them, with its
 * link lists, to WriteLinuxAntiVirusPolicies.
 */
using System;
using System.Security.Policy;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;
public static partial class SEP11_Serdef_dat {

	/// <summary>
	/// Writes an italic " (ApplyMode: A, Lock: L)" label built from the attributes
	/// "ApplyMode"+suffix and "Lock"+suffix on the parent of navigator. For example, suffix "X"
	/// looks for ApplyModeX and LockX. The label is written only if at least one of the two has a
	/// non-empty value. Otherwise nothing is written.
	/// </summary>
	private static void WriteApplyModeAndLock(XmlQueryRuntime runtime, XPathNavigator navigator, string suffix)
	{
		XmlQueryOutput writer = runtime.Output;
		string applyModeName = ("ApplyMode" + suffix);
		string lockName = ("Lock" + suffix);
		bool hasSetting = false;
		XPathNavigator node = null;
		node = SyncToNavigator(node, navigator);
		// If the node has no parent, MoveToParent fails, no attribute is seen and hasSetting stays
		// false.
		if (node.MoveToParent())
		{
			AttributeIterator iter1 = new AttributeIterator();
			iter1.Create(node);
			while (iter1.MoveNext())
			{
				string prefix = iter1.Current.Prefix;
				// Matching uses the name as written, prefix included, so an attribute written as
				// p:ApplyModeX does not match "ApplyModeX".
				string qname = (prefix.Length == 0 ? iter1.Current.LocalName : prefix + ":" + iter1.Current.LocalName);
				if (string.Equals(qname, applyModeName) && !string.Equals(iter1.Current.Value, ""))
				{
					hasSetting = true;
					break;
				}
			}
		}
		// Lock is checked only when ApplyMode did not already qualify. A non-empty value in either
		// attribute is enough to write the label.
		if (!hasSetting)
		{
			XPathNavigator lockNode = null;
			lockNode = SyncToNavigator(lockNode, navigator);
			if (lockNode.MoveToParent())
			{
				AttributeIterator iter4 = new AttributeIterator();
				iter4.Create(lockNode);
				while (iter4.MoveNext())
				{
					string prefix = iter4.Current.Prefix;
					string qname = (prefix.Length == 0 ? iter4.Current.LocalName : prefix + ":" + iter4.Current.LocalName);
					if (string.Equals(qname, lockName) && !string.Equals(iter4.Current.Value, ""))
					{
						hasSetting = true;
						break;
					}
				}
			}
		}
		if (hasSetting)
		{
			writer.WriteStartElementLocalName("I");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("applymode smaller");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			writer.WriteStringUnchecked(" (ApplyMode: ");
			{
				// Value starts empty, so a missing ApplyMode still gives "ApplyMode: " with
				// nothing after it. With only LockX="1" the output is " (ApplyMode: , Lock: 1)".
				string value = "";
				XPathNavigator node1 = null;
				node1 = SyncToNavigator(node1, navigator);
				if (node1.MoveToParent())
				{
					AttributeIterator iter2 = new AttributeIterator();
					iter2.Create(node1);
					while (iter2.MoveNext())
					{
						string prefix = iter2.Current.Prefix;
						string qname = (prefix.Length == 0 ? iter2.Current.LocalName : prefix + ":" + iter2.Current.LocalName);
						// Unlike the check above, an empty value is taken here. The first
						// attribute with a matching name wins.
						if (string.Equals(qname, applyModeName))
						{
							value = iter2.Current.Value;
							break;
						}
					}
				}
				writer.WriteStringUnchecked(value);
			}
			writer.WriteStringUnchecked(", Lock: ");
			{
				string value = "";
				XPathNavigator node1 = null;
				node1 = SyncToNavigator(node1, navigator);
				if (node1.MoveToParent())
				{
					AttributeIterator iter3 = new AttributeIterator();
					iter3.Create(node1);
					while (iter3.MoveNext())
					{
						string prefix = iter3.Current.Prefix;
						string qname = (prefix.Length == 0 ? iter3.Current.LocalName : prefix + ":" + iter3.Current.LocalName);
						if (string.Equals(qname, lockName))
						{
							value = iter3.Current.Value;
							break;
						}
					}
				}
				writer.WriteStringUnchecked(value);
			}
			writer.WriteStringUnchecked(")");
			writer.WriteEndElement();
		}
	}


	/// <summary>
	/// Writes a duration held in seconds as text. The special values are tested in order. -1 gives
	/// "disabled" for any name. 0 gives "off", "until finished" or "no limit" when name is "off",
	/// "ScanUptoSeconds" or "MaxPauseMinutes". Any other value is split into day, hour, min and sec
	/// parts separated by non-breaking spaces.
	/// </summary>
	private static void WriteDuration(XmlQueryRuntime runtime, IList<XPathItem> seconds, string name)
	{
		XmlQueryOutput writer = runtime.Output;
		XsltLibrary xsltFunctions = runtime.XsltFunctions;
		double arg1 = 0;
		IList<XPathItem> seq1 = seconds;
		XmlQueryItemSequence itemOut1 = null;
		itemOut1 = XmlQueryItemSequence.CreateOrReuse(itemOut1, XmlILStorageConverter.StringToAtomicValue("-1", 0, runtime));
		if (xsltFunctions.EqualityOperator(arg1, seq1, itemOut1))
		{
			writer.WriteStringUnchecked("disabled");
		}
		else
		{
			XsltLibrary xsltFunctions1 = runtime.XsltFunctions;
			double arg1_1 = 0;
			IList<XPathItem> seq1_1 = seconds;
			XmlQueryItemSequence itemOut1_1 = null;
			itemOut1_1 = XmlQueryItemSequence.CreateOrReuse(itemOut1_1, XmlILStorageConverter.StringToAtomicValue("0", 0, runtime));
			// A 0 with a name other than the three listed falls through to the general formatting.
			// There the hour, minute and second parts are all skipped, because each of them is
			// zero.
			if (((xsltFunctions1.EqualityOperator(arg1_1, seq1_1, itemOut1_1)) && (string.Equals(name, "off"))))
			{
				writer.WriteStringUnchecked("off");
			}
			else
			{
				XsltLibrary xsltFunctions2 = runtime.XsltFunctions;
				double arg1_2 = 0;
				IList<XPathItem> seq1_2 = seconds;
				XmlQueryItemSequence itemOut1_2 = null;
				itemOut1_2 = XmlQueryItemSequence.CreateOrReuse(itemOut1_2, XmlILStorageConverter.StringToAtomicValue("0", 0, runtime));
				if (((xsltFunctions2.EqualityOperator(arg1_2, seq1_2, itemOut1_2)) && (string.Equals(name, "ScanUptoSeconds"))))
				{
					writer.WriteStringUnchecked("until finished");
				}
				else
				{
					XsltLibrary xsltFunctions3 = runtime.XsltFunctions;
					double arg1_3 = 0;
					IList<XPathItem> seq1_3 = seconds;
					XmlQueryItemSequence itemOut1_3 = null;
					itemOut1_3 = XmlQueryItemSequence.CreateOrReuse(itemOut1_3, XmlILStorageConverter.StringToAtomicValue("0", 0, runtime));
					if (((xsltFunctions3.EqualityOperator(arg1_3, seq1_3, itemOut1_3)) && (string.Equals(name, "MaxPauseMinutes"))))
					{
						writer.WriteStringUnchecked("no limit");
					}
					else
					{
						XsltLibrary xsltFunctions4 = runtime.XsltFunctions;
						double arg1_4 = 5;
						IList<XPathItem> seq1_4 = seconds;
						XmlQueryItemSequence itemOut1_4 = null;
						itemOut1_4 = XmlQueryItemSequence.CreateOrReuse(itemOut1_4, XmlILStorageConverter.DoubleToAtomicValue(86400, 1, runtime));
						// The day part is written only when this comparison against 86400 holds.
						// For 172800 it writes floor(172800/86400)=2 and "days", and the zero
						// remainder adds no separator.
						if (xsltFunctions4.RelationalOperator(arg1_4, seq1_4, itemOut1_4))
						{
							writer.WriteStringUnchecked(XsltConvert.ToString(Math.Floor((XsltConvert.ToDouble(seconds) / 86400))));
							writer.WriteStringUnchecked(" day");
							if (((Math.Floor((XsltConvert.ToDouble(seconds) / 86400))) > 1))
							{
								writer.WriteStringUnchecked("s");
							}
							double dayRemainder = 0;
							// The remainder is the number of seconds after the whole days. It
							// decides only whether a separator follows the day part.
							dayRemainder = (XsltConvert.ToDouble(seconds) - ((Math.Floor((XsltConvert.ToDouble(seconds) / 86400)) * 24) * 60) * 60);
							if (dayRemainder < 0 || dayRemainder > 0) {
								writer.WriteStringUnchecked("\u00A0");
							}
						}
						double hours = 0;
						// Hours within the day: total whole hours minus whole days times 24. For
						// 3725 this is floor(3725/3600)=1 minus 0, so "1 hour" with no "s". This
						// part is written whether or not the day part was.
						hours = (Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) - (Math.Floor((XsltConvert.ToDouble(seconds) / 86400)) * 24));
						if (hours < 0 || hours > 0) {
							writer.WriteStringUnchecked(XsltConvert.ToString((Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) - (Math.Floor((XsltConvert.ToDouble(seconds) / 86400)) * 24))));
							writer.WriteStringUnchecked(" hour");
							if (((Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) - (Math.Floor((XsltConvert.ToDouble(seconds) / 86400)) * 24)) > 1))
							{
								writer.WriteStringUnchecked("s");
							}
							double hourRemainder = 0;
							// Seconds left after whole hours. For 3725 this is 3725-3600=125,
							// which is non-zero, so a non-breaking space follows "1 hour".
							hourRemainder = (XsltConvert.ToDouble(seconds) - ((Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) * 60) * 60));
							if (hourRemainder < 0 || hourRemainder > 0) {
								writer.WriteStringUnchecked("\u00A0");
							}
						}
						double minutes = 0;
						// Minutes within the hour. For 3725 this is floor(3725/60)=62 minus 1*60,
						// so "2 min". Minutes and seconds never take a plural "s".
						minutes = (Math.Floor((XsltConvert.ToDouble(seconds) / 60)) - (Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) * 60));
						if (minutes < 0 || minutes > 0) {
							writer.WriteStringUnchecked(XsltConvert.ToString((Math.Floor((XsltConvert.ToDouble(seconds) / 60)) - (Math.Floor((XsltConvert.ToDouble(seconds) / 3600)) * 60))));
							writer.WriteStringUnchecked(" min");
							double minuteRemainder = 0;
							// The separator after minutes depends only on seconds%60. For 3725
							// this is 5, so the full result is "1 hour", "2 min" and "5 sec"
							// joined by non-breaking spaces.
							minuteRemainder = ((XsltConvert.ToDouble(seconds)) % (60));
							if (minuteRemainder < 0 || minuteRemainder > 0) {
								writer.WriteStringUnchecked("\u00A0");
							}
						}
						double remainingSeconds = 0;
						remainingSeconds = ((XsltConvert.ToDouble(seconds)) % (60));
						if (remainingSeconds < 0 || remainingSeconds > 0) {
							// The seconds part is floored, so 65.5 gives remainder 5.5 and the
							// text "5 sec".
							writer.WriteStringUnchecked(XsltConvert.ToString((Math.Floor(((XsltConvert.ToDouble(seconds)) % (60))))));
							writer.WriteStringUnchecked(" sec");
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Writes seconds.Value as mm:ss, padding each field below 10 with a leading "0". For 125 this
	/// gives "02:05". Minutes are not folded into hours, so 3725 gives "62:05".
	/// </summary>
	private static void WriteTime(XmlQueryRuntime runtime, XPathNavigator seconds)
	{
		XmlQueryOutput writer = runtime.Output;
		if (((Math.Floor((XsltConvert.ToDouble(seconds.Value) / 60))) < 10))
		{
			writer.WriteStringUnchecked("0");
		}
		writer.WriteStringUnchecked(XsltConvert.ToString((Math.Floor((XsltConvert.ToDouble(seconds.Value) / 60)))));
		writer.WriteStringUnchecked(":");
		// The seconds field is not floored, so a fractional input such as 65.5 gives "01:05.5".
		if (((XsltConvert.ToDouble(seconds.Value)) % (60) < 10))
		{
			writer.WriteStringUnchecked("0");
		}
		writer.WriteStringUnchecked(XsltConvert.ToString(((XsltConvert.ToDouble(seconds.Value)) % (60))));
	}


	/// <summary>
	/// Writes the weekday name for day.Value. 1 to 7 map to Monday through Sunday, and 0 also gives
	/// Sunday. Any other number, a fraction such as 1.5 or a non-numeric value writes nothing.
	/// Since the value does not change between tests, at most one test matches.
	/// </summary>
	private static void WriteWeekday(XmlQueryRuntime runtime, XPathNavigator day)
	{
		XmlQueryOutput writer = runtime.Output;
		if (((XsltConvert.ToDouble(day.Value)) == (1)))
		{
			writer.WriteStringUnchecked("Monday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (2)))
		{
			writer.WriteStringUnchecked("Tuesday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (3)))
		{
			writer.WriteStringUnchecked("Wednesday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (4)))
		{
			writer.WriteStringUnchecked("Thursday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (5)))
		{
			writer.WriteStringUnchecked("Friday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (6)))
		{
			writer.WriteStringUnchecked("Saturday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (7)))
		{
			writer.WriteStringUnchecked("Sunday");
		}
		if (((XsltConvert.ToDouble(day.Value)) == (0)))
		{
			writer.WriteStringUnchecked("Sunday");
		}
	}


	/// <summary>
	/// Writes the string value of text with prefix removed from its start when present. For
	/// example, "LinuxAVGeneral" with prefix "Linux" gives "AVGeneral". Text that does not start
	/// with prefix is written unchanged. Unlike the other helpers, this writes through WriteString
	/// rather than WriteStringUnchecked.
	/// </summary>
	private static void WriteWithoutPrefix(XmlQueryRuntime runtime, IList<XPathItem> text, string prefix)
	{
		XmlQueryOutput writer = runtime.Output;
		writer.WriteString((XsltFunctions.StartsWith(XsltConvert.ToString(text), prefix)) ? (XsltFunctions.SubstringAfter(XsltConvert.ToString(text), prefix)) : (XsltConvert.ToString(text)));
	}


	/// <summary>
	/// Writes one table row per element child of context. The first cell holds the element's label,
	/// two further cells each hold an action with an italic "(mode, Lock: lock)" note, and a last
	/// cell is assembled from several attributes. Attributes that are missing are written as empty
	/// text.
	/// </summary>
	private static void WriteThreatActionRows(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator node)
	{
		XmlQueryOutput writer = runtime.Output;
		NodeKindContentIterator queryLoop = new NodeKindContentIterator();
		// Only element children are visited, so text, comment and processing-instruction children
		// of context produce no rows.
		queryLoop.Create(context, XPathNodeType.Element);
		string elementPrefix;
		string elementLocalName;
		string elementName;
		// The navigators are declared outside the loop, so on each row SyncToNavigator receives
		// the navigator it returned on the previous row.
		XPathNavigator node1_1 = null;
		XPathNavigator node1_2 = null;
		XPathNavigator node1_3 = null;
		XPathNavigator node1_4 = null;
		XPathNavigator node1_5 = null;
		XPathNavigator node1_6 = null;
		XPathNavigator node1_7 = null;
		XPathNavigator node1_8 = null;
		XPathNavigator node1_9 = null;
		XPathNavigator node1_10 = null;
		XPathNavigator node1_11 = null;
		XPathNavigator node1_12 = null;
		while (queryLoop.MoveNext())
		{
			writer.WriteStartElementLocalName("TR");
			writer.StartElementContentUnchecked();
			writer.WriteStartElementUnchecked("TD");
			writer.StartElementContentUnchecked();
			// Each first cell begins with a middle dot followed by a newline and tabs, before the
			// label.
			writer.WriteStringUnchecked("· \n\t\t\t\t\t\t\t");
			elementPrefix = queryLoop.Current.Prefix;
			elementLocalName = queryLoop.Current.LocalName;
			elementName = (elementPrefix.Length == 0 ? elementLocalName : elementPrefix + ":" + elementLocalName);
			// A DynaCat element is labelled with two of its attributes as "first (second)". Every
			// other element is labelled with its own name.
			if (string.Equals(elementName, "DynaCat"))
			{
				{
					node1_1 = SyncToNavigator(node1_1, queryLoop.Current);
					writer.WriteStringUnchecked(node1_1.MoveToAttribute(runtime.GetAtomizedName(25), runtime.GetAtomizedName(1)) ? (node1_1.Value) : "");
				}
				writer.WriteStringUnchecked(" (");
				{
					node1_2 = SyncToNavigator(node1_2, queryLoop.Current);
					writer.WriteStringUnchecked(node1_2.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) ? (node1_2.Value) : "");
				}
				writer.WriteStringUnchecked(")");
			}
			if (!string.Equals(elementName, "DynaCat"))
			{
				// Appending "Action" and then taking the part before the first "Action" strips any
				// "Action" suffix. "VirusAction" becomes "Virus", and a name without "Action",
				// such as "Spyware", is written unchanged.
				writer.WriteStringUnchecked(XsltFunctions.SubstringBefore((elementName + "Action"), "Action"));
			}
			writer.WriteEndElementUnchecked("TD");
			writer.WriteStartElementUnchecked("TD");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smaller");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			{
				node1_3 = SyncToNavigator(node1_3, queryLoop.Current);
				string action = node1_3.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? (node1_3.Value) : "";
				// The same trick removes everything from the first "_THREAT" on. "X_THREAT" gives
				// "X", and a value without it, including an empty one, is written unchanged.
				writer.WriteStringUnchecked(XsltFunctions.SubstringBefore(action + "_THREAT", "_THREAT"));
			}
			writer.WriteStartElementUnchecked("I");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smallest applymode");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			writer.WriteStringUnchecked(" (");
			{
				node1_4 = SyncToNavigator(node1_4, queryLoop.Current);
				writer.WriteStringUnchecked(node1_4.MoveToAttribute(runtime.GetAtomizedName(20), runtime.GetAtomizedName(1)) ? (node1_4.Value) : "");
			}
			// The first part of the parentheses is printed without an "ApplyMode:" label, unlike
			// in WriteApplyModeAndLock.
			writer.WriteStringUnchecked(", Lock: ");
			{
				node1_5 = SyncToNavigator(node1_5, queryLoop.Current);
				writer.WriteStringUnchecked(node1_5.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1)) ? (node1_5.Value) : "");
			}
			writer.WriteStringUnchecked(")");
			writer.WriteEndElementUnchecked("I");
			// A BR element is opened and closed at once, giving a line break after each action
			// note.
			writer.WriteStartElementUnchecked("BR");
			writer.StartElementContentUnchecked();
			writer.WriteEndElementUnchecked("BR");
			writer.WriteEndElementUnchecked("TD");
			writer.WriteStartElementUnchecked("TD");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smaller");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			{
				node1_6 = SyncToNavigator(node1_6, queryLoop.Current);
				string action = node1_6.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1)) ? (node1_6.Value) : "";
				writer.WriteStringUnchecked(XsltFunctions.SubstringBefore(action + "_THREAT", "_THREAT"));
			}
			writer.WriteStartElementUnchecked("I");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smallest applymode");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			writer.WriteStringUnchecked(" (");
			{
				node1_7 = SyncToNavigator(node1_7, queryLoop.Current);
				writer.WriteStringUnchecked(node1_7.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1)) ? (node1_7.Value) : "");
			}
			writer.WriteStringUnchecked(", Lock: ");
			{
				node1_8 = SyncToNavigator(node1_8, queryLoop.Current);
				writer.WriteStringUnchecked(node1_8.MoveToAttribute(runtime.GetAtomizedName(24), runtime.GetAtomizedName(1)) ? (node1_8.Value) : "");
			}
			writer.WriteStringUnchecked(")");
			writer.WriteEndElementUnchecked("I");
			writer.WriteStartElementUnchecked("BR");
			writer.StartElementContentUnchecked();
			writer.WriteEndElementUnchecked("BR");
			writer.WriteEndElementUnchecked("TD");
			writer.WriteStartElementUnchecked("TD");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smaller");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			{
				// The two attributes are written back to back with no separator, so the cell shows
				// whichever one is present, or both joined together.
				node1_9 = SyncToNavigator(node1_9, queryLoop.Current);
				writer.WriteStringUnchecked(node1_9.MoveToAttribute(runtime.GetAtomizedName(27), runtime.GetAtomizedName(1)) ? (node1_9.Value) : "");
			}
			{
				node1_10 = SyncToNavigator(node1_10, queryLoop.Current);
				writer.WriteStringUnchecked(node1_10.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)) ? (node1_10.Value) : "");
			}
			writer.WriteStartElementUnchecked("I");
			writer.WriteStartAttributeUnchecked("class");
			writer.WriteStringUnchecked("smallest applymode");
			writer.WriteEndAttributeUnchecked();
			writer.StartElementContentUnchecked();
			writer.WriteStringUnchecked(" (");
			{
				node1_11 = SyncToNavigator(node1_11, queryLoop.Current);
				writer.WriteStringUnchecked(node1_11.MoveToAttribute(runtime.GetAtomizedName(29), runtime.GetAtomizedName(1)) ? (node1_11.Value) : "");
			}
			{
				node1_12 = SyncToNavigator(node1_12, queryLoop.Current);
				writer.WriteStringUnchecked(node1_12.MoveToAttribute(runtime.GetAtomizedName(30), runtime.GetAtomizedName(1)) ? (node1_12.Value) : "");
			}
			// This Lock pair reuses node1_11 and node1_12. Each use calls SyncToNavigator on
			// queryLoop.Current again before the attribute move.
			writer.WriteStringUnchecked(", Lock: ");
			{
				node1_11 = SyncToNavigator(node1_11, queryLoop.Current);
				writer.WriteStringUnchecked(node1_11.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1)) ? (node1_11.Value) : "");
			}
			{
				node1_12 = SyncToNavigator(node1_12, queryLoop.Current);
				writer.WriteStringUnchecked(node1_12.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)) ? (node1_12.Value) : "");
			}
			writer.WriteStringUnchecked(")");
			writer.WriteEndElementUnchecked("I");
			writer.WriteStartElementUnchecked("BR");
			writer.StartElementContentUnchecked();
			writer.WriteEndElementUnchecked("BR");
			writer.WriteEndElementUnchecked("TD");
			// Closes the TR opened at the start of this iteration, after all its TD cells have
			// been closed.
			writer.WriteEndElement();
		}
	}


	/// <summary>
	/// Writes the Linux antivirus heading with the location's name, gathers the four Linux policy
	/// link sets under context, and hands everything to WriteLinuxAntiVirusPolicies.
	/// </summary>
	private static void WriteLinuxAntiVirusSettings(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> AVDefLink, IList<XPathNavigator> AVQuaLink, IList<XPathNavigator> AVGenLink, IList<XPathNavigator> AVAdmScanOpt, IList<XPathNavigator> AVCmdScanOpt, IList<XPathNavigator> AVEmailLink, IList<XPathNavigator> AVAPLink, IList<XPathNavigator> MacLocationDevMgr, IList<XPathNavigator> LocationDevMgr, IList<XPathNavigator> ArbLink, IList<XPathNavigator> LocationSecurityPolicy, IList<XPathNavigator> LocationOSPPolicy, IList<XPathNavigator> MacAVAPLink, IList<XPathNavigator> MacAVDefLink, IList<XPathNavigator> MacAVAdmScanOpt, IList<XPathNavigator> MacAVCmdScanOpt)
	{
		XmlQueryOutput writer = runtime.Output;
		writer.WriteStartElementLocalName("H4");
		writer.StartElementContentUnchecked();
		writer.WriteStringUnchecked("Linux Anti-Virus Settings: ");
		writer.WriteStartElementUnchecked("span");
		writer.WriteStartAttributeUnchecked("class");
		writer.WriteStringUnchecked("subloc");
		writer.WriteEndAttributeUnchecked();
		writer.StartElementContentUnchecked();
		writer.WriteStringUnchecked("(location: ");
		writer.WriteStartElementUnchecked("span");
		writer.StartElementContentUnchecked();
		XPathNavigator nameNode = null;
		{
			nameNode = SyncToNavigator(nameNode, context);
			// The location name comes from an attribute of context. It is written as empty text
			// inside the span when the attribute is absent.
			writer.WriteStringUnchecked(nameNode.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? (nameNode.Value) : "");
		}
		writer.WriteEndElementUnchecked("span");
		writer.WriteStringUnchecked(")");
		writer.WriteEndElementUnchecked("span");
		writer.WriteEndElement();
		// context_1 keeps the original context so that it can be passed on to
		// WriteLinuxAntiVirusPolicies after the searches below.
		XPathNavigator context_1 = context;
		XmlQueryNodeSequence query_result = null;
		query_result = XmlQueryNodeSequence.CreateOrReuse(query_result);
		XmlQueryNodeSequence local_CMDSO = query_result;
		// Two-level walk over element children of context, then over their element children with a
		// second name. A node is kept when its attribute equals "LinuxAVCommandScanOptions".
		// Matches are added in document order.
		ElementContentIterator queryLoop1 = new ElementContentIterator();
		queryLoop1.Create(context, runtime.GetAtomizedName(65), runtime.GetAtomizedName(1));
		XPathNavigator node1 = null;
		while (queryLoop1.MoveNext())
		{
			ElementContentIterator queryLoop2 = new ElementContentIterator();
			queryLoop2.Create(queryLoop1.Current, runtime.GetAtomizedName(64), runtime.GetAtomizedName(1));
			while (queryLoop2.MoveNext())
			{
				node1 = SyncToNavigator(node1, queryLoop2.Current);
				if ((node1.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) && string.Equals(node1.Value, "LinuxAVCommandScanOptions"))
				{
					local_CMDSO.AddClone(queryLoop2.Current);
					local_CMDSO = query_result;
				}
			}
		}
		// Same two-level walk, this time keeping nodes whose attribute equals
		// "LinuxAVAdminDefinedScanOptions". Each of the four searches starts again from context,
		// so a node can appear in more than one set only if its attribute value matched more than
		// one search string, and that cannot happen.
		XmlQueryNodeSequence query_result2 = null;
		query_result2 = XmlQueryNodeSequence.CreateOrReuse(query_result2);
		XmlQueryNodeSequence local_ADMIN_SO = query_result2;
		ElementContentIterator queryLoop6 = new ElementContentIterator();
		queryLoop6.Create(context, runtime.GetAtomizedName(65), runtime.GetAtomizedName(1));
		XPathNavigator node1_1 = null;
		while (queryLoop6.MoveNext())
		{
			ElementContentIterator queryLoop7 = new ElementContentIterator();
			queryLoop7.Create(queryLoop6.Current, runtime.GetAtomizedName(64), runtime.GetAtomizedName(1));
			while (queryLoop7.MoveNext())
			{
				node1_1 = SyncToNavigator(node1_1, queryLoop7.Current);
				if ((node1_1.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) && string.Equals(node1_1.Value, "LinuxAVAdminDefinedScanOptions"))
				{
					local_ADMIN_SO.AddClone(queryLoop7.Current);
					local_ADMIN_SO = query_result2;
				}
			}
		}
		// Same walk, collecting nodes whose attribute equals "LinuxAVGeneral" into query_result4.
		XmlQueryNodeSequence query_result4 = null;
		query_result4 = XmlQueryNodeSequence.CreateOrReuse(query_result4);
		XmlQueryNodeSequence local_GENERAL_CONFIG = query_result4;
		ElementContentIterator queryLoop11 = new ElementContentIterator();
		queryLoop11.Create(context, runtime.GetAtomizedName(65), runtime.GetAtomizedName(1));
		XPathNavigator node1_2 = null;
		while (queryLoop11.MoveNext())
		{
			ElementContentIterator queryLoop12 = new ElementContentIterator();
			queryLoop12.Create(queryLoop11.Current, runtime.GetAtomizedName(64), runtime.GetAtomizedName(1));
			while (queryLoop12.MoveNext())
			{
				node1_2 = SyncToNavigator(node1_2, queryLoop12.Current);
				if ((node1_2.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) && string.Equals(node1_2.Value, "LinuxAVGeneral"))
				{
					local_GENERAL_CONFIG.AddClone(queryLoop12.Current);
					local_GENERAL_CONFIG = query_result4;
				}
			}
		}
		// Same walk, collecting nodes whose attribute equals "LinuxAVAutoProtect" into
		// query_result6. An empty set is still passed on when nothing matches.
		XmlQueryNodeSequence query_result6 = null;
		query_result6 = XmlQueryNodeSequence.CreateOrReuse(query_result6);
		XmlQueryNodeSequence local_AUTOPROTECT = query_result6;
		ElementContentIterator queryLoop16 = new ElementContentIterator();
		queryLoop16.Create(context, runtime.GetAtomizedName(65), runtime.GetAtomizedName(1));
		XPathNavigator node1_3 = null;
		while (queryLoop16.MoveNext())
		{
			ElementContentIterator queryLoop17 = new ElementContentIterator();
			queryLoop17.Create(queryLoop16.Current, runtime.GetAtomizedName(64), runtime.GetAtomizedName(1));
			while (queryLoop17.MoveNext())
			{
				node1_3 = SyncToNavigator(node1_3, queryLoop17.Current);
				if ((node1_3.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) && string.Equals(node1_3.Value, "LinuxAVAutoProtect"))
				{
					local_AUTOPROTECT.AddClone(queryLoop17.Current);
					local_AUTOPROTECT = query_result6;
				}
			}
		}
		// The arguments are passed in the reverse of this method's parameter order, with the four
		// collected sets placed first. That order must match WriteLinuxAntiVirusPolicies's parameter list.
		WriteLinuxAntiVirusPolicies(runtime, context_1, query_result, query_result2, query_result4, query_result6, MacAVCmdScanOpt, MacAVAdmScanOpt, MacAVDefLink, MacAVAPLink, LocationOSPPolicy, LocationSecurityPolicy, ArbLink, LocationDevMgr, MacLocationDevMgr, AVAPLink, AVEmailLink, AVCmdScanOpt, AVAdmScanOpt, AVGenLink, AVQuaLink, AVDefLink);
	}
}
