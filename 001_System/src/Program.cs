using System;
using System.Xml.Xsl;

/// <summary>
/// The host's part: loads the compiled stylesheet and renders the settings document named first
/// on the command line into the HTML file named second.
/// </summary>
public static class Program {
    public static int Main(string[] args) {
        if (args.Length != 2) {
            Console.Error.WriteLine("usage: SEP11_Serdef_dat <settings.xml> <report.html>");
            return 2;
        }
        XslCompiledTransform transform = new XslCompiledTransform();
        transform.Load(typeof(SEP11_Serdef_dat));
        transform.Transform(args[0], args[1]);
        return 0;
    }
}
