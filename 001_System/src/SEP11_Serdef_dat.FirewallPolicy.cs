/*
 * Renders parts of an HTML report from a policy XML document through the XmlQueryOutput writer
 * held by the XmlQueryRuntime. The three Write methods each append to that one writer in sequence,
 * so each must close every element it opens for the caller's nesting to stay valid.
 * WriteFirewallPolicyRow emits one table row for the element in context,
 * WriteNotificationAndIntegrationCell emits one cell holding three nested lists, and
 * WriteSettingRows emits one row per matching child element. Element and attribute names are
 * looked up by index through GetAtomizedName, and attributes are matched by the prefixed name from
 * QualifiedName. FirstChildAttributeValue supplies single values and decides when placeholder
 * items are written.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat {
	/// <summary>
	/// Builds the prefix:local form used by every attribute-name test below. For prefix "x" and
	/// local name "EnablePEP" it gives "x:EnablePEP", which matches none of the unprefixed names
	/// those tests compare against. An empty prefix gives just "EnablePEP".
	/// </summary>
	private static string QualifiedName(XPathNavigator node)
	{
		string prefix = node.Prefix;
		string localName = node.LocalName;
		return prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName;
	}

	/// <summary>
	/// Returns the value of the attribute at index attributeName on the first child of context,
	/// named by elementName, that has that attribute. Children are scanned in document order and
	/// the scan stops at the first hit, so children lacking the attribute are skipped. It returns
	/// null when no child has the attribute or there are no such children. Callers use that null
	/// both to substitute an empty string and to decide whether to write a placeholder item.
	/// </summary>
	private static string FirstChildAttributeValue(XmlQueryRuntime runtime, XPathNavigator context, int elementName, int attributeName)
	{
		ElementContentIterator children = default(ElementContentIterator);
		XPathNavigator navigator = null;
		children.Create(context, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
		while (children.MoveNext())
		{
			// SyncToNavigator is called on each pass because a successful MoveToAttribute leaves
			// the shared navigator on the attribute rather than on the element.
			navigator = SyncToNavigator(navigator, children.Current);
			if (navigator.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)))
			{
				return navigator.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Writes one table row for the policy element in context. The first cell lists the
	/// EnableSmart* attributes. The second cell lists, in order, PEP, IDS and browser protection,
	/// then the Reverse DNS and Driver Level values, then every remaining attribute. The trailing
	/// cells come from WriteFirewallPolicyLinksCell.
	/// </summary>
	private static void WriteFirewallPolicyRow(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy)
	{
		XmlQueryOutput output = runtime.Output;
		output.WriteStartElementLocalName("TR");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("TD");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("UL");
		AttributeIterator smartAttributes = default(AttributeIterator);
		smartAttributes.Create(context);
		// First pass: only attributes whose qualified name begins with EnableSmart become items,
		// each written as the italic name with ": " followed by the value. With no match, the list
		// holds only the BR below.
		while (smartAttributes.MoveNext())
		{
			if (XsltFunctions.StartsWith(QualifiedName(smartAttributes.Current), "EnableSmart"))
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(QualifiedName(smartAttributes.Current));
				output.WriteStringUnchecked(": ");
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(smartAttributes.Current.Value);
				output.WriteEndElement();
			}
		}
		// An empty BR is written inside the list after the items, and then the list and the first
		// cell are closed.
		output.WriteStartElementLocalName("BR");
		output.WriteEndElement();
		output.WriteEndElementUnchecked("UL");
		output.WriteEndElementUnchecked("TD");
		output.WriteStartElementUnchecked("TD");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("UL");
		AttributeIterator protectionAttributes = default(AttributeIterator);
		protectionAttributes.Create(context);
		// Second pass over the same attributes. Items come out in the element's own attribute
		// order rather than a fixed order, and attributes not matched here are written by the
		// third pass or not at all.
		while (protectionAttributes.MoveNext())
		{
			// EnablePEP gets a display label instead of its raw name. After its item is closed,
			// the next test sends it to continue, so it is written only once.
			if (string.Equals(QualifiedName(protectionAttributes.Current), "EnablePEP"))
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked("Generic Exploit Mitigation (PEP)");
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(": ");
				output.WriteStringUnchecked(protectionAttributes.Current.Value);
				WriteApplyModeAndLock(runtime, protectionAttributes.Current, QualifiedName(protectionAttributes.Current));
				output.WriteEndElement();
			}
			// Only EnableIds, EnableBrowserProtection and BrowserProtectionLogOnlyMode reach the
			// item below, labelled with their own qualified name. Every other attribute skips to
			// the next one.
			if (!string.Equals(QualifiedName(protectionAttributes.Current), "EnableIds") && !string.Equals(QualifiedName(protectionAttributes.Current), "EnableBrowserProtection") && !string.Equals(QualifiedName(protectionAttributes.Current), "BrowserProtectionLogOnlyMode"))
			{
				continue;
			}
			output.WriteStartElementLocalName("LI");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("I");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked(QualifiedName(protectionAttributes.Current));
			output.WriteEndElementUnchecked("I");
			output.WriteStringUnchecked(": ");
			output.WriteStringUnchecked(protectionAttributes.Current.Value);
			WriteApplyModeAndLock(runtime, protectionAttributes.Current, QualifiedName(protectionAttributes.Current));
			output.WriteEndElement();
		}
		// The HR divides the protection items from the two fixed entries that follow. Both entries
		// are written even when no source value exists.
		output.WriteStartElementLocalName("HR");
		output.WriteEndElement();
		output.WriteStartElementUnchecked("LI");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("I");
		output.StartElementContentUnchecked();
		output.WriteStringUnchecked("Reverse DNS: ");
		output.WriteEndElementUnchecked("I");
		// This is the value of attribute index 10 on the first child at name index 379 that has
		// it. When no child has it, null becomes an empty string and the item shows only its
		// label.
		output.WriteStringUnchecked(FirstChildAttributeValue(runtime, context, 379, 10) ?? string.Empty);
		output.WriteEndElementUnchecked("LI");
		output.WriteStartElementUnchecked("LI");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("I");
		output.StartElementContentUnchecked();
		output.WriteStringUnchecked("Driver Level Protection: ");
		output.WriteEndElementUnchecked("I");
		// The same lookup is done for children at name index 380.
		output.WriteStringUnchecked(FirstChildAttributeValue(runtime, context, 380, 10) ?? string.Empty);
		output.WriteEndElementUnchecked("LI");
		output.WriteStartElementUnchecked("HR");
		output.StartElementContentUnchecked();
		output.WriteEndElementUnchecked("HR");
		// The third pass writes every attribute not handled or excluded above: the four protection
		// names, the EnableSmart prefix, Name, and anything beginning with Lock or ApplyMode. For
		// example, an attribute named Level would be listed, while LockLevel and ApplyModeLevel
		// would not.
		AttributeIterator otherAttributes = default(AttributeIterator);
		otherAttributes.Create(context);
		while (otherAttributes.MoveNext())
		{
			if (string.Equals(QualifiedName(otherAttributes.Current), "EnableIds") || string.Equals(QualifiedName(otherAttributes.Current), "EnablePEP") || string.Equals(QualifiedName(otherAttributes.Current), "EnableBrowserProtection") || string.Equals(QualifiedName(otherAttributes.Current), "BrowserProtectionLogOnlyMode") || XsltFunctions.StartsWith(QualifiedName(otherAttributes.Current), "EnableSmart") || string.Equals(QualifiedName(otherAttributes.Current), "Name") || XsltFunctions.StartsWith(QualifiedName(otherAttributes.Current), "Lock") || XsltFunctions.StartsWith(QualifiedName(otherAttributes.Current), "ApplyMode"))
			{
				continue;
			}
			output.WriteStartElementLocalName("LI");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("I");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked(QualifiedName(otherAttributes.Current));
			output.WriteEndElementUnchecked("I");
			output.WriteStringUnchecked(": ");
			output.WriteStringUnchecked(otherAttributes.Current.Value);
			WriteApplyModeAndLock(runtime, otherAttributes.Current, QualifiedName(otherAttributes.Current));
			output.WriteEndElement();
		}
		output.WriteEndElementUnchecked("UL");
		output.WriteEndElementUnchecked("TD");
		// The second cell is closed before the links cell is appended, and the final
		// WriteEndElement then closes the TR opened at the start.
		WriteFirewallPolicyLinksCell(runtime, context, LocationSecurityPolicy);
		output.WriteEndElement();
	}

	/// <summary>
	/// Writes one TD holding a list of three sections. Each section has a nested list of "name:
	/// value" items, one for every attribute of every child at name index 384, 385 or 386
	/// respectively.
	/// </summary>
	private static void WriteNotificationAndIntegrationCell(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy)
	{
		XmlQueryOutput output = runtime.Output;
		output.WriteStartElementLocalName("TD");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("UL");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("LI");
		output.StartElementContentUnchecked();
		// The label text contains a newline and tabs, which go into the output as literal
		// whitespace. The nested UL follows inside the same item.
		output.WriteStringUnchecked("User Notification\n\t\t\t\t\t");
		output.WriteStartElementLocalName("UL");
		// The iterators are declared before the outer loop, and Create is called again for each
		// child, so one attribute iterator serves all children.
		ElementContentIterator notificationElements = default(ElementContentIterator);
		AttributeIterator notificationAttributes = default(AttributeIterator);
		notificationElements.Create(context, runtime.GetAtomizedName(384), runtime.GetAtomizedName(1));
		while (notificationElements.MoveNext())
		{
			notificationAttributes.Create(notificationElements.Current);
			while (notificationAttributes.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(QualifiedName(notificationAttributes.Current));
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(": \n\t\t\t\t\t\t\t");
				output.WriteStringUnchecked(notificationAttributes.Current.Value);
				output.WriteEndElement();
			}
		}
		// When no child at index 384 carries attribute index 10, an "Enabled: 0" item is added. A
		// child that exists without that attribute still has its other attributes listed above,
		// and the placeholder then appears after them.
		if (FirstChildAttributeValue(runtime, context, 384, 10) == null)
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
		// Closes the nested UL, then the User Notification item.
		output.WriteEndElement();
		output.WriteEndElementUnchecked("LI");
		output.WriteStartElementUnchecked("LI");
		output.StartElementContentUnchecked();
		output.WriteStringUnchecked("Windows Integration\n\t\t\t\t\t");
		output.WriteStartElementLocalName("UL");
		ElementContentIterator integrationElements = default(ElementContentIterator);
		AttributeIterator integrationAttributes = default(AttributeIterator);
		integrationElements.Create(context, runtime.GetAtomizedName(385), runtime.GetAtomizedName(1));
		while (integrationElements.MoveNext())
		{
			integrationAttributes.Create(integrationElements.Current);
			while (integrationAttributes.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(QualifiedName(integrationAttributes.Current));
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(": \n\t\t\t\t\t\t\t");
				output.WriteStringUnchecked(integrationAttributes.Current.Value);
				output.WriteEndElement();
			}
		}
		// As for User Notification, on the 385 children listed just above.
		if (FirstChildAttributeValue(runtime, context, 385, 10) == null)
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
		output.WriteEndElement();
		output.WriteEndElementUnchecked("LI");
		output.WriteStartElementUnchecked("LI");
		output.StartElementContentUnchecked();
		// The third section repeats the same pattern for children at name index 386.
		output.WriteStringUnchecked("Trojan Protection (SEP 5.1)\n\t\t\t\t\t");
		output.WriteStartElementLocalName("UL");
		ElementContentIterator trojanElements = default(ElementContentIterator);
		AttributeIterator trojanAttributes = default(AttributeIterator);
		trojanElements.Create(context, runtime.GetAtomizedName(386), runtime.GetAtomizedName(1));
		while (trojanElements.MoveNext())
		{
			trojanAttributes.Create(trojanElements.Current);
			while (trojanAttributes.MoveNext())
			{
				output.WriteStartElementLocalName("LI");
				output.StartElementContentUnchecked();
				output.WriteStartElementUnchecked("I");
				output.StartElementContentUnchecked();
				output.WriteStringUnchecked(QualifiedName(trojanAttributes.Current));
				output.WriteEndElementUnchecked("I");
				output.WriteStringUnchecked(": \n\t\t\t\t\t\t\t");
				output.WriteStringUnchecked(trojanAttributes.Current.Value);
				output.WriteEndElement();
			}
		}
		if (FirstChildAttributeValue(runtime, context, 386, 10) == null)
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
		// Closes the nested list and its item, then the outer UL and the TD.
		output.WriteEndElement();
		output.WriteEndElementUnchecked("LI");
		output.WriteEndElementUnchecked("UL");
		output.WriteEndElement();
	}

	/// <summary>
	/// Writes one TR per child of context at name index 373, in document order; when there are no
	/// such children, nothing is written. Each row has nine cells: attribute 374 plus the element
	/// text, then attributes 0, 239, 15, 375 and 376, then the details from children at index 377,
	/// then attribute 387, and finally the remaining attributes.
	/// </summary>
	private static void WriteSettingRows(XmlQueryRuntime runtime, XPathNavigator context, IList<XPathNavigator> LocationSecurityPolicy)
	{
		XmlQueryOutput output = runtime.Output;
		ElementContentIterator rows = default(ElementContentIterator);
		// This one navigator is shared by every row and every cell.
		XPathNavigator cell = null;
		rows.Create(context, runtime.GetAtomizedName(373), runtime.GetAtomizedName(1));
		while (rows.MoveNext())
		{
			output.WriteStartElementLocalName("TR");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("TD");
			output.StartElementContentUnchecked();
			// The navigator is resynced before every attribute move because a successful
			// MoveToAttribute leaves it on the attribute. A missing attribute yields empty cell
			// text; the cell itself is still written.
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(374), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			// The element's string value is the concatenated text of all its descendant text
			// nodes. It is appended directly after the attribute value with no separator.
			output.WriteStringUnchecked(rows.Current.Value);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(239), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			// Only this cell uses the class "smallest"; the other cells use "small".
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("smallest");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(375), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(376), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			// For every child at name index 377, each of its attributes is written as the italic
			// name, ": ", the value and ", ", so the text ends with a trailing comma. With no such
			// children, the cell holds only a BR.
			ElementContentIterator detailElements = default(ElementContentIterator);
			detailElements.Create(rows.Current, runtime.GetAtomizedName(377), runtime.GetAtomizedName(1));
			while (detailElements.MoveNext())
			{
				AttributeIterator detailAttributes = default(AttributeIterator);
				detailAttributes.Create(detailElements.Current);
				while (detailAttributes.MoveNext())
				{
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(QualifiedName(detailAttributes.Current));
					output.WriteEndElement();
					output.WriteStringUnchecked(": \n\t\t\t\t\t\t\t\t\t\t\t");
					output.WriteStringUnchecked(detailAttributes.Current.Value);
					output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t\t\t\t");
				}
			}
			output.WriteStartElementLocalName("BR");
			output.WriteEndElement();
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			cell = SyncToNavigator(cell, rows.Current);
			output.WriteStringUnchecked(cell.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1)) ? cell.Value : string.Empty);
			output.WriteStartElementUnchecked("BR");
			output.StartElementContentUnchecked();
			output.WriteEndElementUnchecked("BR");
			output.WriteEndElementUnchecked("TD");
			output.WriteStartElementUnchecked("TD");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("small");
			output.WriteEndAttributeUnchecked();
			// The last cell lists the row element's attributes except the seven names tested
			// below, in the same "name: value, " form. For example, an attribute Extra with value
			// 1 gives an italic Extra followed by ": ", the embedded whitespace, "1, " and more
			// whitespace.
			AttributeIterator rowAttributes = default(AttributeIterator);
			rowAttributes.Create(rows.Current);
			while (rowAttributes.MoveNext())
			{
				if (!string.Equals(QualifiedName(rowAttributes.Current), "FileName") && !string.Equals(QualifiedName(rowAttributes.Current), "Version") && !string.Equals(QualifiedName(rowAttributes.Current), "Description") && !string.Equals(QualifiedName(rowAttributes.Current), "FileSize") && !string.Equals(QualifiedName(rowAttributes.Current), "FileMd5Checksum") && !string.Equals(QualifiedName(rowAttributes.Current), "FileLastModifiedDate") && !string.Equals(QualifiedName(rowAttributes.Current), "Lockdown"))
				{
					output.WriteStartElementLocalName("I");
					output.StartElementContentUnchecked();
					output.WriteStringUnchecked(QualifiedName(rowAttributes.Current));
					output.WriteEndElement();
					output.WriteStringUnchecked(": \n\t\t\t\t\t\t\t\t\t\t\t\t");
					output.WriteStringUnchecked(rowAttributes.Current.Value);
					output.WriteStringUnchecked(", \n\t\t\t\t\t\t\t\t\t\t\t");
				}
			}
			output.WriteStartElementLocalName("BR");
			output.WriteEndElement();
			output.WriteEndElementUnchecked("TD");
			// Closes this row's TR before the next child is processed.
			output.WriteEndElement();
		}
	}
}
