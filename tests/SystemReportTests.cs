/*
 * Renders profile XML through a stylesheet into HTML and checks fragments of the result. Each test
 * passes either the sample file or a small inline profile to Render and then searches the returned
 * markup for expected text. Some tests cut the HTML at the first closing table tag or match it
 * with a regex, so that each check lands in one section.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

public class SystemReportTests
{
    /// <summary>
    /// Builds a new transform for each call, so no state is shared between tests.
    /// </summary>
    static string Render(string settings)
    {
        var transform = new XslCompiledTransform();
        // Loads the stylesheet held by the given type instead of reading a stylesheet file.
        transform.Load(typeof(SEP11_Serdef_dat));
        var html = new StringWriter();
        // The writer takes the stylesheet's own OutputSettings, so its declared output method and
        // encoding are used instead of XmlWriter defaults.
        using (var reader = XmlReader.Create(new StringReader(settings)))
        using (var writer = XmlWriter.Create(html, transform.OutputSettings))
            transform.Transform(reader, writer);
        return html.ToString();
    }

    [Fact]
    public void SampleDocumentRendersHeaderSummaryLocationsAndGlobalSettings()
    {
        // Walks four directories up from the test run's working directory to reach the sample
        // profile.
        string html = Render(File.ReadAllText(Path.Combine("..", "..", "..", "..", "001_System", "Serdef.sample.xml")));
        Assert.Contains("Profile Version: 12.1.6168", html);
        Assert.Contains("GroupInfo: My Company\\Laptops", html);
        Assert.Contains("Profile Serial Number: 4C3A-20261219-0007", html);
        Assert.Contains("<A HREF=\"#Office\">Office</A>", html);          // summary row (WriteLocationSummaryRows)
        Assert.Contains("<LI>Location Home has no firewall policy</LI>", html); // warnings (WriteWarnings)
        Assert.Contains("<I>Location: </I>Office", html);                  // location (WriteLocation)
        Assert.Contains("<I>SmartDHCP: </I>1", html);                      // advanced settings (WriteAdvancedSettings)
        Assert.Contains("<I>Name: </I>Check Defs", html);                  // script library (WriteScriptLibrary)
        Assert.Contains("<I>Restart: </I>Prompt", html);                   // reboot options (WriteRebootAndMiscCells)
        Assert.Contains("<TD>Virus</TD><TD class=\"smaller\">CLEAN", html); // threat actions (WriteThreatActionsTable, from WriteAutoProtectLinksAndMacSettings)
    }

    [Fact]
    public void ControlModeColumnNamesServerAndClientAndKeepsOtherValues()
    {
        // Covers Mode 0, 1 and 2 and a missing Mode attribute, so every branch of the control mode
        // column runs once.
        string html = Render("<Profile><Locations>"
            + "<Location Name='A'><UserControl Mode='0'/></Location>"
            + "<Location Name='B'><UserControl Mode='1'/></Location>"
            + "<Location Name='C'><UserControl Mode='2'/></Location>"
            + "<Location Name='D'><UserControl/></Location>"
            + "</Locations></Profile>");
        // The first closing table tag ends the summary table, so the checks on summary cells
        // cannot match detail sections further down.
        int summaryEnd = html.IndexOf("</TABLE>");
        string summary = html.Substring(0, summaryEnd);
        Assert.Contains("<TD class=\"small\">SERVER</TD>", summary);
        Assert.Contains("<TD class=\"small\">CLIENT</TD>", summary);
        Assert.Contains("<TD class=\"small\">2</TD>", summary);
        Assert.Contains("<TD class=\"small\">POWER USER</TD>", summary);
        // With no Mode attribute, the detail section for location D is expected to show the same
        // POWER USER label as its summary cell.
        Assert.Contains("<I>Control Mode: </I>POWER USER", html.Substring(summaryEnd));
    }

    [Fact]
    public void LinksAreSortedIntoTheirSummaryColumnsByType()
    {
        string html = Render("<Profile><Locations><Location Name='A'><Links>"
            + "<Link Type='SecurityPolicy' Name='FW1'/><Link Type='SecurityPolicy' Name='FW2'/><Link Type='IPS' Name='Ips'/>"
            + "</Links></Location></Locations></Profile>");
        // Starts at location A's summary anchor so that the checks below only see its row and what
        // follows it.
        string row = html.Substring(html.IndexOf("<A HREF=\"#A\">"));
        // Both SecurityPolicy links share one cell, joined by a comma and space, and the next
        // column stays empty because no link has its type.
        Assert.Contains("<TD class=\"small\">FW1, FW2</TD><TD class=\"small\"></TD>", row);
        Assert.Contains("<TD class=\"small\">Ips</TD>", row);
    }

    [Fact]
    public void LocationListsReadTheirOwnChildElements()
    {
        string html = Render("<Profile><Locations>"
            + "<Location Name='A'><Criteria><DNSServer/></Criteria><UserNotification Value='1'/><WindowsIntegration/><ICMPPingLoop Interval='2500'/></Location>"
            + "<Location Name='B'><WindowsIntegration Value='1'/></Location>"
            + "</Locations></Profile>");
        // Singleline lets the lazy group span line breaks and stop at the first list end after
        // each heading. Matches come in document order, so index 0 is A and index 1 is B.
        var integration = System.Text.RegularExpressions.Regex.Matches(html, "Windows Integration\\s*<UL>(.*?)</UL>", System.Text.RegularExpressions.RegexOptions.Singleline);
        Assert.Contains("Enabled: ", integration[0].Groups[1].Value);            // A: no flag on its own element
        Assert.DoesNotContain("Enabled: ", integration[1].Groups[1].Value);      // B: its own flag
        // An Interval of 2500 is expected to read 2.5 seconds.
        Assert.Contains("ICMP Ping Loop: 2.5 seconds <I>(2 sec)</I>", html);    // switching rules (WriteLoopIntervalsRow)
    }

    [Fact]
    public void AutoLocationListShowsDefaultsAndSilencedElementsDoNotLeakText()
    {
        string bare = Render("<Profile><ProfileVersion>9.9</ProfileVersion><AutoLocationSwitching>1</AutoLocationSwitching></Profile>");
        Assert.Contains("<B>Remember Last Location: </B>1</LI>", bare);   // absent element: "1"
        Assert.DoesNotContain("AutoLocation Switching Frequency", bare);     // no Frequency attribute: no item
        // Exactly one match proves the version text appears only in the header and does not also
        // leak into the body.
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(bare, "9\\.9"));  // only the header shows it

        // Frequency 30 gains a seconds suffix. The empty RememberLastLocation element shows no
        // value instead of the default 1.
        string set = Render("<Profile><AutoLocationSwitching Frequency='30'>1</AutoLocationSwitching><RememberLastLocation></RememberLastLocation></Profile>");
        Assert.Contains("<B>AutoLocation Switching Frequency: </B>30 seconds</LI>", set);
        Assert.Contains("<B>Remember Last Location: </B></LI>", set);       // present but empty: nothing
    }
}
