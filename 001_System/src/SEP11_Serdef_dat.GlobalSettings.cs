/*
 * Renders part of an HTML report from an XML settings document by streaming elements, attributes
 * and text straight into the runtime's XmlQueryOutput. WriteSwitchingRulesAndLocations writes a
 * location switching-rule table only when some second-level element has a child matched by name
 * index 227. It then applies templates to every child of the context node, writes the "Global"
 * anchor and heading, and calls WriteGlobalSettings, which builds a five-column settings table and
 * hands off to WriteScriptLibrary. WriteLogFileTable builds the log-file table and a policy
 * attribute list, then calls WriteContentUpdateSchedule. All three methods share one output whose
 * elements must nest strictly, so any helper called while a row or table is open must return with
 * the same element open.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class SEP11_Serdef_dat
{
    /// <summary>
    /// Writes the switching-rule table when at least one rule element has conditions. In every case
    /// it then runs templates over the context's children, writes the Global anchor and heading,
    /// and calls WriteGlobalSettings. Every child lookup uses an atomized name fetched by index
    /// from the runtime, and all of them use the same namespace index 1.
    /// </summary>
    private static void WriteSwitchingRulesAndLocations(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // Each iterator is a struct that Create re-initialises before every walk, so a single
        // variable could be reused; the navigators start null and are replaced by whatever
        // SyncToNavigator returns.
        ElementContentIterator functionLists = default(ElementContentIterator);
        ElementContentIterator messages = default(ElementContentIterator);
        ElementContentIterator attributeLists = default(ElementContentIterator);
        ElementContentIterator headerLists = default(ElementContentIterator);
        ElementContentIterator headerMessages = default(ElementContentIterator);
        XPathNavigator ruleIdNav = null;
        XPathNavigator ruleNameNav = null;
        XPathNavigator excludedNav = null;
        XPathNavigator excludedValueNav = null;
        ElementContentIterator conditionLists = default(ElementContentIterator);
        ElementContentIterator conditionMessages = default(ElementContentIterator);
        ElementContentIterator conditions = default(ElementContentIterator);
        ContentIterator children = default(ContentIterator);
        // Every write in this method goes through this one output, so element opens and closes
        // here and in the called helpers form one shared nesting stack.
        XmlQueryOutput output = runtime.Output;

        // Existence scan: it becomes true on the first second-level element that has any child
        // with name index 227. For example, if only the third element of the first list has such a
        // child, the scan stops there.
        bool hasConditions = false;
        functionLists.Create(context, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
        // The !hasConditions test is what ends the outer loop, because the break below only leaves
        // the inner loop over messages.
        while (!hasConditions && functionLists.MoveNext())
        {
            messages.Create(functionLists.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
            while (messages.MoveNext())
            {
                attributeLists.Create(messages.Current, runtime.GetAtomizedName(227), runtime.GetAtomizedName(1));
                // Only existence matters here, so a single successful MoveNext is enough and the
                // child itself is never read.
                if (attributeLists.MoveNext())
                {
                    hasConditions = true;
                    break;
                }
            }
        }

        // When no element has conditions, the heading, the table and the two trailing BRs are all
        // skipped, but the child templates, the anchor and the global settings below still run.
        if (hasConditions)
        {
            output.WriteStartElementLocalName("H2");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Location Switching Rules:");
            output.WriteEndElement();
            // No StartElementContentUnchecked follows the class attribute; the next write is a
            // checked WriteStartElementLocalName (at the TH or TR), which moves the output out of
            // the attribute state itself.
            output.WriteStartElementLocalName("TABLE");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("loc");
            output.WriteEndAttributeUnchecked();
            // Second walk over the same 129/128 structure writes one TH per second-level element
            // in document order. This keeps the header count equal to the TD count written by the
            // third walk below.
            headerLists.Create(context, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
            while (headerLists.MoveNext())
            {
                headerMessages.Create(headerLists.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
                while (headerMessages.MoveNext())
                {
                    output.WriteStartElementLocalName("TH");
                    output.StartElementContentUnchecked();
                    // HREF is "#" plus the value of attribute 14, which makes an in-page fragment
                    // link. For example, a value of R1 gives "#R1", and a missing attribute leaves
                    // just "#".
                    output.WriteStartElementUnchecked("A");
                    output.WriteStartAttributeUnchecked("HREF");
                    output.WriteStringUnchecked("#");
                    // A fresh sync for each read is needed because MoveToAttribute leaves the
                    // navigator on the attribute, and the next lookup must start again from the
                    // element.
                    ruleIdNav = SyncToNavigator(ruleIdNav, headerMessages.Current);
                    output.WriteStringUnchecked(ruleIdNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? ruleIdNav.Value : "");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("loclnk");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // The link text reads the same attribute 14 as the fragment, so the visible
                    // label and the link target always match.
                    ruleNameNav = SyncToNavigator(ruleNameNav, headerMessages.Current);
                    output.WriteStringUnchecked(ruleNameNav.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)) ? ruleNameNav.Value : "");
                    output.WriteEndElementUnchecked("A");
                    excludedNav = SyncToNavigator(excludedNav, headerMessages.Current);
                    if (excludedNav.MoveToAttribute(runtime.GetAtomizedName(421), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(excludedNav.Value) != 0.0)
                    {
                        output.WriteStringUnchecked(" (ExcludedFromAl: ");
                        // Prints the raw attribute text and not the parsed number, so a value of 1
                        // yields " (ExcludedFromAl: 1)".
                        excludedValueNav = SyncToNavigator(excludedValueNav, headerMessages.Current);
                        output.WriteStringUnchecked(excludedValueNav.MoveToAttribute(runtime.GetAtomizedName(421), runtime.GetAtomizedName(1)) ? excludedValueNav.Value : "");
                        output.WriteStringUnchecked(")");
                    }
                    // Closes the TH; the checked form is used because the exclusion branch may or
                    // may not have written text after the A element.
                    output.WriteEndElement();
                }
            }
            // A single row holds one TD per second-level element, in the same order as the TH
            // headers above.
            output.WriteStartElementLocalName("TR");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("bitsmall");
            output.WriteEndAttributeUnchecked();
            conditionLists.Create(context, runtime.GetAtomizedName(129), runtime.GetAtomizedName(1));
            while (conditionLists.MoveNext())
            {
                conditionMessages.Create(conditionLists.Current, runtime.GetAtomizedName(128), runtime.GetAtomizedName(1));
                while (conditionMessages.MoveNext())
                {
                    output.WriteStartElementLocalName("TD");
                    // The condition counter restarts at zero for each cell, so the numbering
                    // begins at 1 again for every rule.
                    int i = 0;
                    conditions.Create(conditionMessages.Current, runtime.GetAtomizedName(227), runtime.GetAtomizedName(1));
                    while (conditions.MoveNext())
                    {
                        ++i;
                        // Each condition gets its own UL with a single LI, so a rule with three
                        // conditions produces three one-item lists inside its cell.
                        output.WriteStartElementLocalName("UL");
                        output.WriteStartElementLocalName("LI");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("B");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("I");
                        // From the second condition on, "AND " goes before the label, giving
                        // "Condition 1", "AND Condition 2", and so on. Content has to be started
                        // here only because an unchecked write follows. For the first condition,
                        // the checked WriteString below starts the content itself.
                        if (i > 1)
                        {
                            output.StartElementContentUnchecked();
                            output.WriteStringUnchecked("AND ");
                        }
                        output.WriteString("\n\t\t\t\t\t\t\t\t\tCondition ");
                        // The counter goes through double to the XPath string form, so 2 prints as
                        // "2" with no decimal part.
                        output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(i)));
                        output.WriteEndElementUnchecked("I");
                        output.WriteEndElementUnchecked("B");
                        // WriteSwitchingCondition writes the condition body after the bold label
                        // inside the LI. It must return with that LI still open, because the next
                        // two closes end the LI and then the UL.
                        WriteSwitchingCondition(runtime, conditions.Current);
                        output.WriteEndElement();
                        output.WriteEndElement();
                    }
                    // Every cell ends with a BR before its TD is closed, even a cell whose rule
                    // has no conditions and so would otherwise be empty.
                    output.WriteStartElementLocalName("BR");
                    output.WriteEndElement();
                    output.WriteEndElement();
                }
            }
            // Closes the TR. WriteLoopIntervalsRow then adds further table content before the TABLE itself is closed
            // on the next write.
            output.WriteEndElement();
            WriteLoopIntervalsRow(runtime, context);
            output.WriteEndElement();
            // Two empty BR elements separate the closed table from the child template output that
            // follows.
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
            output.WriteStartElementLocalName("BR");
            output.WriteEndElement();
        }

        // ContentIterator visits every child node of the context, not only elements, and
        // ApplyTemplates dispatches each of them. The children's output therefore always follows
        // the rule table when that table is written.
        children.Create(context);
        while (children.MoveNext())
        {
            ApplyTemplates(runtime, children.Current);
        }
        output.WriteStartElementLocalName("BR");
        output.WriteEndElement();
        // An empty A element named Global marks the start of the global section, so a "#Global"
        // link elsewhere lands just before the HR and the title.
        output.WriteStartElementLocalName("A");
        output.WriteStartAttributeUnchecked("NAME");
        output.WriteStringUnchecked("Global");
        output.WriteEndAttributeUnchecked();
        output.WriteEndElement();
        output.WriteStartElementLocalName("HR");
        output.WriteEndElement();
        // The title sits in a DIV with class loctit as H2 and then I. The inner elements close by
        // name with unchecked calls, and the DIV closes with the checked WriteEndElement below.
        output.WriteStartElementLocalName("DIV");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("loctit");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("H2");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Global Settings:");
        output.WriteEndElementUnchecked("I");
        output.WriteEndElementUnchecked("H2");
        output.WriteEndElement();
        output.WriteStartElementLocalName("HR");
        output.WriteEndElement();
        // Called last, so the global settings table and everything it hands off to appear after
        // this heading.
        WriteGlobalSettings(runtime, context);
    }

    /// <summary>
    /// Writes the five-column global settings table: service protection and traffic, user
    /// interface, password, reboot and misc. It then writes the script library heading and hands
    /// off to WriteScriptLibrary. WriteRebootAndMiscCells supplies the remaining cells and must leave the row open for the two closes
    /// that follow it.
    /// </summary>
    private static void WriteGlobalSettings(XmlQueryRuntime runtime, XPathNavigator context)
    {
        ElementContentIterator serviceProtection = default(ElementContentIterator);
        XPathNavigator serviceProtectionNav = null;
        ElementContentIterator trafficLockdown = default(ElementContentIterator);
        ElementContentIterator initialTraffic = default(ElementContentIterator);
        XPathNavigator initialTrafficNav = null;
        ElementContentIterator selfTest = default(ElementContentIterator);
        XPathNavigator selfTestNav = null;
        ElementContentIterator masterSwitch = default(ElementContentIterator);
        XPathNavigator masterSwitchNav = null;
        ElementContentIterator activeTimer = default(ElementContentIterator);
        XPathNavigator activeTimerNav = null;
        ElementContentIterator passwordElement = default(ElementContentIterator);
        ElementContentIterator securityElements = default(ElementContentIterator);
        AttributeIterator securityAttributes = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        // The five TH cells go directly into the TABLE before the TR. This method fills the first
        // three matching TD cells, and WriteRebootAndMiscCells is left to add the last two.
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("glob");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Service Protection / Initial Traffic");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("User Interface");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Password");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Reboot Options");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Misc Settings");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementLocalName("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("SMC Service Protection Enabled: ");
        output.WriteEndElementUnchecked("I");
        // Pattern used for each single-value field: the first child with name index 422 that
        // carries attribute 423 supplies the value, and later children are ignored. When none has
        // it, an empty string is written and the label stands alone.
        string serviceProtectionValue = "";
        serviceProtection.Create(context, runtime.GetAtomizedName(422), runtime.GetAtomizedName(1));
        while (serviceProtection.MoveNext())
        {
            serviceProtectionNav = SyncToNavigator(serviceProtectionNav, serviceProtection.Current);
            if (serviceProtectionNav.MoveToAttribute(runtime.GetAtomizedName(423), runtime.GetAtomizedName(1)))
            {
                serviceProtectionValue = serviceProtectionNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(serviceProtectionValue);
        output.WriteEndElementUnchecked("LI");
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Block all traffic before firewall starts: ");
        output.WriteEndElementUnchecked("I");
        // Here only the presence of a child with name index 424 matters: if one exists, "1" is
        // printed; if not, nothing follows the label. No attribute is read.
        trafficLockdown.Create(context, runtime.GetAtomizedName(424), runtime.GetAtomizedName(1));
        if (trafficLockdown.MoveNext())
        {
            output.WriteStringUnchecked("1");
        }
        output.WriteEndElementUnchecked("LI");
        // The nested UL opens after the previous LI has closed, so it sits as a sibling of the LIs
        // inside the outer list. That is why two UL closes follow further down.
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Allow initial DHCP/NetBIOS: ");
        output.WriteEndElementUnchecked("I");
        string initialTrafficValue = "";
        // Reads the same 424 children as the presence test above, but this time takes attribute
        // 425 from the first one that has it.
        initialTraffic.Create(context, runtime.GetAtomizedName(424), runtime.GetAtomizedName(1));
        while (initialTraffic.MoveNext())
        {
            initialTrafficNav = SyncToNavigator(initialTrafficNav, initialTraffic.Current);
            if (initialTrafficNav.MoveToAttribute(runtime.GetAtomizedName(425), runtime.GetAtomizedName(1)))
            {
                initialTrafficValue = initialTrafficNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(initialTrafficValue);
        output.WriteEndElementUnchecked("LI");
        output.WriteEndElementUnchecked("UL");
        output.WriteEndElementUnchecked("UL");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Attacking Self-Test Button enabled: ");
        output.WriteEndElementUnchecked("I");
        string selfTestValue = "";
        // The self-test and master-switch entries read the same attribute index 10, but from
        // different parent elements (426 here, 406 below).
        selfTest.Create(context, runtime.GetAtomizedName(426), runtime.GetAtomizedName(1));
        while (selfTest.MoveNext())
        {
            selfTestNav = SyncToNavigator(selfTestNav, selfTest.Current);
            if (selfTestNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
            {
                selfTestValue = selfTestNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(selfTestValue);
        output.WriteEndElementUnchecked("LI");
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Master Switch Button enabled: ");
        output.WriteEndElementUnchecked("I");
        string masterSwitchValue = "";
        masterSwitch.Create(context, runtime.GetAtomizedName(406), runtime.GetAtomizedName(1));
        while (masterSwitch.MoveNext())
        {
            masterSwitchNav = SyncToNavigator(masterSwitchNav, masterSwitch.Current);
            if (masterSwitchNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
            {
                masterSwitchValue = masterSwitchNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(masterSwitchValue);
        output.WriteEndElementUnchecked("LI");
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Master Switch Button ActiveTimer: ");
        output.WriteEndElementUnchecked("I");
        string activeTimerValue = "";
        // This scan is separate from the master-switch scan, so the timer value comes from the
        // first 406 child that has attribute 408. That may not be the element that supplied the
        // switch value.
        activeTimer.Create(context, runtime.GetAtomizedName(406), runtime.GetAtomizedName(1));
        while (activeTimer.MoveNext())
        {
            activeTimerNav = SyncToNavigator(activeTimerNav, activeTimer.Current);
            if (activeTimerNav.MoveToAttribute(runtime.GetAtomizedName(408), runtime.GetAtomizedName(1)))
            {
                activeTimerValue = activeTimerNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(activeTimerValue);
        output.WriteEndElementUnchecked("LI");
        output.WriteEndElementUnchecked("UL");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("UL");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("LI");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("I");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("AdminPassword: ");
        output.WriteEndElementUnchecked("I");
        output.WriteStartElementUnchecked("SPAN");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("small");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Writes the XPath string value of the first 427 child, which joins all of its descendant
        // text, or an empty string when there is no such child.
        passwordElement.Create(context, runtime.GetAtomizedName(427), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(passwordElement.MoveNext() ? passwordElement.Current.Value : "");
        output.WriteEndElementUnchecked("SPAN");
        output.WriteEndElementUnchecked("LI");
        // Lists every attribute of every 427 child as "name: value". A prefixed attribute shows as
        // prefix:local, so p:x="5" prints "p:x: 5". An element with no attributes adds no items.
        securityElements.Create(context, runtime.GetAtomizedName(427), runtime.GetAtomizedName(1));
        while (securityElements.MoveNext())
        {
            securityAttributes.Create(securityElements.Current);
            while (securityAttributes.MoveNext())
            {
                output.WriteStartElementUnchecked("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                string prefix = securityAttributes.Current.Prefix;
                string localName = securityAttributes.Current.LocalName;
                output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                output.WriteStringUnchecked(": ");
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(securityAttributes.Current.Value);
                output.WriteEndElementUnchecked("LI");
            }
        }
        // After the BR, the UL and the third TD are closed, but the TR stays open so that
        // WriteRebootAndMiscCells can append the last two cells to the same row.
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("UL");
        output.WriteEndElementUnchecked("TD");
        WriteRebootAndMiscCells(runtime, context);
        // These two checked closes end the TR and then the TABLE. If the helper left any extra
        // element open, the wrong elements would be closed here.
        output.WriteEndElement();
        output.WriteEndElement();
        // The script library heading comes only after the table is fully closed, so
        // WriteScriptLibrary writes outside the table.
        output.WriteStartElementLocalName("H3");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("AntiVirus-check Script Library:");
        output.WriteEndElement();
        WriteScriptLibrary(runtime, context);
    }

    /// <summary>
    /// Writes the log-file table row for "System", calls WriteSecurityLogRow for further rows, then lists the
    /// content-update policy attributes and hands off to WriteContentUpdateSchedule.
    /// </summary>
    private static void WriteLogFileTable(XmlQueryRuntime runtime, XPathNavigator context)
    {
        ElementContentIterator maxSize = default(ElementContentIterator);
        XPathNavigator maxSizeNav = null;
        ElementContentIterator maxDays = default(ElementContentIterator);
        XPathNavigator maxDaysNav = null;
        ElementContentIterator idleTime = default(ElementContentIterator);
        XPathNavigator idleTimeNav = null;
        ElementContentIterator idleTimeCheck = default(ElementContentIterator);
        XPathNavigator idleTimeCheckNav = null;
        XmlQueryNodeSequence idleTimes = null;
        ElementContentIterator idleTimeItems = default(ElementContentIterator);
        XPathNavigator idleTimeItemNav = null;
        ElementContentIterator period = default(ElementContentIterator);
        XPathNavigator periodNav = null;
        ElementContentIterator periodCheck = default(ElementContentIterator);
        XPathNavigator periodCheckNav = null;
        XmlQueryNodeSequence periods = null;
        ElementContentIterator periodItems = default(ElementContentIterator);
        XPathNavigator periodItemNav = null;
        DescendantIterator policies = default(DescendantIterator);
        XPathNavigator rootNav = null;
        AttributeIterator policyAttributes = default(AttributeIterator);
        XmlQueryOutput output = runtime.Output;
        // Five headers; the System row below fills all five, and the row written by
        // WriteSecurityLogRow is expected to match them.
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("glob");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Log File");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Max Size");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Max Days");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Damper IdleTime");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TH");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Damper Period");
        output.WriteEndElementUnchecked("TH");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("System");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // Same first-match pattern: the first 429 child that carries attribute 430 gives the size,
        // and an empty string is used if none does. The max-days scan below works the same way
        // with attribute 431.
        string maxSizeValue = "";
        maxSize.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (maxSize.MoveNext())
        {
            maxSizeNav = SyncToNavigator(maxSizeNav, maxSize.Current);
            if (maxSizeNav.MoveToAttribute(runtime.GetAtomizedName(430), runtime.GetAtomizedName(1)))
            {
                maxSizeValue = maxSizeNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(maxSizeValue);
        // Each cell ends with an empty BR before its TD closes, even when the value written before
        // it is empty.
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("num");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        string maxDaysValue = "";
        maxDays.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (maxDays.MoveNext())
        {
            maxDaysNav = SyncToNavigator(maxDaysNav, maxDays.Current);
            if (maxDaysNav.MoveToAttribute(runtime.GetAtomizedName(431), runtime.GetAtomizedName(1)))
            {
                maxDaysValue = maxDaysNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(maxDaysValue);
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        output.WriteStartElementUnchecked("TD");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cen");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The idle-time value is printed from the first 429 child that has attribute 432.
        string idleTimeValue = "";
        idleTime.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (idleTime.MoveNext())
        {
            idleTimeNav = SyncToNavigator(idleTimeNav, idleTime.Current);
            if (idleTimeNav.MoveToAttribute(runtime.GetAtomizedName(432), runtime.GetAtomizedName(1)))
            {
                idleTimeValue = idleTimeNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(idleTimeValue);
        // A second scan only tests whether attribute 432 exists at all. Because it stops at the
        // same first match as the scan above, the suffix appears exactly when a value, even an
        // empty one, was printed.
        bool hasIdleTime = false;
        idleTimeCheck.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (idleTimeCheck.MoveNext())
        {
            idleTimeCheckNav = SyncToNavigator(idleTimeCheckNav, idleTimeCheck.Current);
            if (idleTimeCheckNav.MoveToAttribute(runtime.GetAtomizedName(432), runtime.GetAtomizedName(1)))
            {
                hasIdleTime = true;
                break;
            }
        }
        if (hasIdleTime)
        {
            // For a value of 90 the cell reads "90 seconds (", then WriteDuration's output, then
            // ")", all of the bracketed part in italics.
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // Collects every matching attribute, not only the first, and passes them to WriteDuration. So the
            // parenthesised part can reflect duplicates that the plain value above ignores.
            idleTimes = XmlQueryNodeSequence.CreateOrReuse(idleTimes);
            idleTimeItems.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (idleTimeItems.MoveNext())
            {
                idleTimeItemNav = SyncToNavigator(idleTimeItemNav, idleTimeItems.Current);
                if (idleTimeItemNav.MoveToAttribute(runtime.GetAtomizedName(432), runtime.GetAtomizedName(1)))
                {
                    idleTimes.AddClone(idleTimeItemNav);
                }
            }
            WriteDuration(runtime, idleTimes, "");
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
        // The period cell repeats the idle-time steps exactly, using attribute 433: it prints the
        // first value, tests for the attribute's presence, and collects every match for
        // WriteDuration.
        string periodValue = "";
        period.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (period.MoveNext())
        {
            periodNav = SyncToNavigator(periodNav, period.Current);
            if (periodNav.MoveToAttribute(runtime.GetAtomizedName(433), runtime.GetAtomizedName(1)))
            {
                periodValue = periodNav.Value;
                break;
            }
        }
        output.WriteStringUnchecked(periodValue);
        bool hasPeriod = false;
        periodCheck.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
        while (periodCheck.MoveNext())
        {
            periodCheckNav = SyncToNavigator(periodCheckNav, periodCheck.Current);
            if (periodCheckNav.MoveToAttribute(runtime.GetAtomizedName(433), runtime.GetAtomizedName(1)))
            {
                hasPeriod = true;
                break;
            }
        }
        if (hasPeriod)
        {
            output.WriteStringUnchecked(" seconds ");
            output.WriteStartElementLocalName("I");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("(");
            // The sequence variable starts null in each call, so CreateOrReuse always builds a new
            // sequence here, and matches from an earlier call cannot carry over.
            periods = XmlQueryNodeSequence.CreateOrReuse(periods);
            periodItems.Create(context, runtime.GetAtomizedName(429), runtime.GetAtomizedName(1));
            while (periodItems.MoveNext())
            {
                periodItemNav = SyncToNavigator(periodItemNav, periodItems.Current);
                if (periodItemNav.MoveToAttribute(runtime.GetAtomizedName(433), runtime.GetAtomizedName(1)))
                {
                    periods.AddClone(periodItemNav);
                }
            }
            WriteDuration(runtime, periods, "");
            output.WriteStringUnchecked(")");
            output.WriteEndElement();
        }
        output.WriteStartElementUnchecked("BR");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("BR");
        output.WriteEndElementUnchecked("TD");
        // The System row closes by name, but the TABLE stays open so that WriteSecurityLogRow can
        // append its rows; the checked close right after it then ends the table.
        output.WriteEndElementUnchecked("TR");
        WriteSecurityLogRow(runtime, context);
        output.WriteEndElement();
        output.WriteStartElementLocalName("H3");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("LiveUpdate Content Policy: ");
        output.WriteEndElement();
        output.WriteStartElementLocalName("UL");
        // The navigator is synced to the context and then moved to the document root, so the
        // policy search covers the whole document and not just the context subtree.
        rootNav = SyncToNavigator(rootNav, context);
        rootNav.MoveToRoot();
        // The false argument leaves out the root node itself, so only descendants that match name
        // filter 150 are visited, in document order.
        policies.Create(rootNav, runtime.GetNameFilter(150), false);
        while (policies.MoveNext())
        {
            policyAttributes.Create(policies.Current);
            while (policyAttributes.MoveNext())
            {
                output.WriteStartElementLocalName("LI");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("I");
                output.StartElementContentUnchecked();
                string prefix = policyAttributes.Current.Prefix;
                string localName = policyAttributes.Current.LocalName;
                output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
                output.WriteEndElementUnchecked("I");
                output.WriteStringUnchecked(": \n\t\t\t");
                output.WriteStringUnchecked(policyAttributes.Current.Value);
                output.WriteEndElement();
            }
        }
        // Closes the list; when nothing matches, an empty UL is still written under the heading.
        output.WriteEndElement();
        // Hands off after the list is closed, so the schedule output follows the policy list at
        // the same nesting level.
        WriteContentUpdateSchedule(runtime, context);
    }
}
