using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

public static partial class SEP11_Serdef_dat {
    /// <summary>
    /// The names that runtime.GetAtomizedName(n) returns, by index. Index 1, the namespace that every
    /// lookup passes, is the empty one. Indexes not listed are not read.
    /// </summary>
    private static readonly Dictionary<int, string> atomizedNames = new Dictionary<int, string> {
        { 0, "ProfileVersion" },
        { 2, "GroupInfo" },
        { 3, "Item" },
        { 4, "ProfileSerialNumber" },
        { 5, "XPEmbedded" },
        { 6, "SNAC" },
        { 7, "SNACSettings" },
        { 8, "Enable" },
        { 9, "NAPEnforcer" },
        { 10, "Value" },
        { 11, "DHCPEnforcer" },
        { 12, "AltCommunicationMethod" },
        { 13, "DefaultLocation" },
        { 14, "Name" },
        { 15, "Description" },
        { 16, "Settings" },
        { 17, "AdvancedSettings" },
        { 18, "ThreatActions" },
        { 19, "FirstAction" },
        { 20, "FirstActionApplyMode" },
        { 21, "FirstActionLock" },
        { 22, "SecondAction" },
        { 23, "SecondActionApplyMode" },
        { 24, "SecondActionLock" },
        { 25, "OverrideFirstAction" },
        { 26, "OverrideSecondAction" },
        { 27, "OverrideThirdAction" },
        { 28, "OverrideFourthAction" },
        { 29, "OverrideApplyMode" },
        { 30, "OverrideSecondApplyMode" },
        { 31, "OverrideLock" },
        { 32, "OverrideSecondLock" },
        { 35, "UserControl" },
        { 38, "RuleRef" },
        { 54, "Action" },
        { 56, "Type" },
        { 58, "DeviceClass" },
        { 59, "DeviceAction" },
        { 64, "Link" },
        { 65, "Links" },
        { 87, "Servers" },
        { 100, "Program" },
        { 101, "Detail" },
        { 102, "Extension" },
        { 107, "PolicyEntry" },
        { 108, "PolicyName" },
        { 109, "Rules" },
        { 110, "Rule" },
        { 111, "ID" },
        { 112, "Policy" },
        { 113, "IPSPolicies" },
        { 128, "Location" },
        { 129, "Locations" },
        { 147, "RuleDetail" },
        { 160, "ApplyMode" },
        { 170, "Notes" },
        { 181, "Mode" },
        { 194, "CommServerGroup" },
        { 195, "CommServerGroupEntry" },
        { 196, "ServerList" },
        { 197, "ServerGroup" },
        { 198, "Server" },
        { 199, "Address" },
        { 200, "Protocol" },
        { 201, "Port" },
        { 202, "HttpsPort" },
        { 203, "Priority" },
        { 204, "HttpsVerifyCA" },
        { 205, "ExternalServers" },
        { 206, "AlternateServers" },
        { 207, "Group" },
        { 208, "Host" },
        { 209, "ServerPort" },
        { 210, "Authentication" },
        { 211, "AuthenticationDetail" },
        { 212, "UserName" },
        { 213, "Domain" },
        { 214, "Password" },
        { 215, "PasswordSuffix" },
        { 216, "Encrypt" },
        { 217, "Lock" },
        { 219, "PrimaryServers" },
        { 220, "ManagementServerList" },
        { 221, "MgmtServer" },
        { 222, "GroupMap" },
        { 223, "GroupMapEntry" },
        { 224, "Moniker" },
        { 225, "MapPriority" },
        { 227, "Criteria" },
        { 228, "HostIntegrity" },
        { 235, "ScanManual" },
        { 236, "Subfolders" },
        { 237, "ChildProcess" },
        { 238, "Certificate" },
        { 239, "Extensions" },
        { 240, "Size" },
        { 241, "Hash" },
        { 242, "Company" },
        { 243, "Version" },
        { 244, "ContentSettings" },
        { 245, "Config" },
        { 246, "LiveUpdateServers" },
        { 247, "URL" },
        { 248, "Proxy" },
        { 249, "FtpServer" },
        { 250, "Key" },
        { 251, "Data" },
        { 252, "GupMapping" },
        { 253, "GupEntry" },
        { 254, "ClientIP" },
        { 255, "ClientSubnet" },
        { 256, "GupIP" },
        { 257, "GupPort" },
        { 258, "GupPriority" },
        { 259, "Entry" },
        { 260, "Scan" },
        { 261, "RiskCategory" },
        { 267, "EventSettings" },
        { 268, "Event" },
        { 269, "EventID" },
        { 270, "PackageID" },
        { 271, "Forward" },
        { 272, "EventApplyMode" },
        { 273, "EventLock" },
        { 274, "ListValue" },
        { 295, "EnablePurge" },
        { 296, "AgeLimit" },
        { 297, "AgeUnits" },
        { 298, "EnablePurgeSize" },
        { 299, "PurgeSize" },
        { 320, "Permission" },
        { 364, "Action" },
        { 365, "Version" },
        { 366, "RU5Rules" },
        { 373, "Row" },
        { 374, "Label" },
        { 375, "Note" },
        { 376, "Setting" },
        { 377, "Details" },
        { 381, "ActiveResponse" },
        { 382, "ResponseSettings" },
        { 384, "UserNotification" },
        { 385, "WindowsIntegration" },
        { 386, "TrojanProtection" },
        { 387, "Level" },
        { 388, "BlockAttacker" },
        { 389, "ResponseTime" },
        { 390, "Seal" },
        { 391, "Include" },
        { 392, "SecurityLogId" },
        { 393, "SilentModeEx" },
        { 394, "SharingSetting" },
        { 395, "FirewallEnabled" },
        { 396, "EAPAuthentication" },
        { 397, "P2PAuthentication" },
        { 398, "ClientSettings" },
        { 406, "MasterSwitch" },
        { 407, "DisabledTraffic" },
        { 408, "ActiveTimer" },
        { 409, "AutoLocationSwitching" },
        { 410, "Frequency" },
        { 411, "RememberLastLocation" },
        { 412, "LocationChangeNotification" },
        { 413, "Message" },
        { 421, "ExcludedFromAL" },
        { 422, "ServiceProtection" },
        { 423, "Enabled" },
        { 424, "InitialTraffic" },
        { 425, "AllowDHCPNetBIOS" },
        { 426, "SelfTestButton" },
        { 427, "AdminPassword" },
        { 428, "Script" },
        { 429, "LogSettings" },
        { 430, "MaxSize" },
        { 431, "MaxDays" },
        { 432, "DamperIdleTime" },
        { 433, "DamperPeriod" },
        { 434, "ContentUpdateSchedule" },
        { 435, "LiveUpdateContentPolicy" },
        { 438, "SecurityMaxSize" },
        { 439, "SecurityMaxDays" },
        { 440, "SecurityDamperIdleTime" },
        { 441, "SecurityDamperPeriod" },
        { 442, "TrafficMaxSize" },
        { 443, "TrafficMaxDays" },
        { 444, "TrafficDamperIdleTime" },
        { 445, "TrafficDamperPeriod" },
        { 446, "PacketMaxSize" },
        { 447, "PacketMaxDays" },
        { 448, "PacketDamperIdleTime" },
        { 449, "PacketDamperPeriod" },
        { 450, "DebugMaxSize" },
        { 451, "DebugMaxDays" },
        { 452, "DebugDamperIdleTime" },
        { 453, "DebugDamperPeriod" },
        { 454, "RebootOptions" },
        { 455, "MiscSettings" },
        { 456, "DNSQueryLoop" },
        { 457, "ICMPPingLoop" },
        { 458, "Interval" },
        { 464, "Zone" },
        { 465, "Exists" },
        { 466, "Warning" },
        { 483, "Info" },
        { 500, "IPAddress" },
        { 501, "GatewayAddress" },
        { 502, "WINSServer" },
        { 503, "DNSServer" },
        { 504, "DHCPServer" },
        { 505, "ConnectionType" },
        { 506, "SEPMConnection" },
        { 507, "TPMDevice" },
        { 508, "DNSLookup" },
        { 509, "RegistryKey" },
        { 510, "WirelessSSID" },
        { 511, "NICDescription" },
        { 512, "DNSSuffix" },
        { 513, "ICMPPing" },
        { 514, "Profile" },
    };

    /// <summary>
    /// The element names (indexes into atomizedNames) that runtime.GetNameFilter(n) matches, by n.
    /// </summary>
    private static readonly Dictionary<int, int> nameFilters = new Dictionary<int, int> {
        { 0, 5 },
        { 3, 366 },
        { 36, 113 },
        { 150, 435 },
    };

    /// <summary>
    /// The query data that XslCompiledTransform.Load(Type) reads, in the layout of System.Xml's
    /// XmlQueryStaticData: format version, HTML output settings, no whitespace rules, the name
    /// table, no prefix mappings, the name filters, the two atomic types that the converters
    /// take (string, double), and no collations, globals or early-bound types.
    /// </summary>
    private static byte[] staticData = WriteStaticData();

    /// <summary>
    /// Builds the query data bytes once, when staticData is initialized; the reader takes fields by
    /// position, so adding, dropping or reordering any Write shifts every later field.
    /// atomizedNames and nameFilters are declared above staticData in this file, so their
    /// initializers run first and both are filled by the time this runs.
    /// </summary>
    private static byte[] WriteStaticData() {
        // The stream grows as bytes are written, and ToArray at the end returns exactly what was
        // written.
        MemoryStream stream = new MemoryStream();
        // With this writer, each string becomes a 7-bit encoded byte length followed by its UTF-8
        // bytes, and each int becomes four little-endian bytes.
        BinaryWriter writer = new BinaryWriter(stream, new UTF8Encoding(false));
        // A lone byte is the exact 7-bit encoding of any value below 0x80, so 0 needs no call to
        // WriteEncoded.
        writer.Write((byte)0);                  // format version, 7-bit encoded
        // Encoding.UTF8.CodePage is 65001, written as a four-byte int rather than in the 7-bit
        // form.
        writer.Write(Encoding.UTF8.CodePage);   // output encoding
        writer.Write(true);                     // omit the XML declaration
        writer.Write((sbyte)0);                 // new lines: replace
        // Each true written just before a string marks that the string follows it; where the value
        // is absent, as with the two doctype ids below, a single false stands alone and no string
        // is written.
        writer.Write(true);
        writer.Write("\n");                     // new-line characters
        writer.Write((sbyte)0);                 // indent: no
        writer.Write(true);
        writer.Write("  ");                     // indent characters
        writer.Write(false);                    // new line on attributes
        writer.Write(false);                    // close output
        writer.Write((sbyte)2);                 // conformance: document
        writer.Write(true);                     // check characters
        writer.Write((sbyte)1);                 // output method: HTML
        // Written as a four-byte count; zero entries means no list follows it.
        writer.Write(0);                        // CDATA section elements
        writer.Write(false);                    // merge CDATA sections
        writer.Write(true);
        writer.Write("text/html");              // media type
        writer.Write(false);                    // no doctype system id
        writer.Write(false);                    // no doctype public id
        writer.Write((sbyte)0);                 // standalone: omit
        writer.Write(false);                    // automatic XML declaration
        writer.Write(false);                    // read-only
        // A zero count, so the reader expects no whitespace rules and goes straight to the name
        // table.
        writer.Write(0);                        // whitespace rules
        // The table is dense from index 0 to the highest key, so with 514 as the largest key there
        // are 515 entries. Max throws on an empty dictionary, so atomizedNames must keep at least
        // one entry.
        int nameCount = atomizedNames.Keys.Max() + 1;
        writer.Write(nameCount);
        for (int index = 0; index < nameCount; index++) {
            string name;
            // A missing index, such as 1 or 33, is written as the empty string rather than
            // skipped, because an entry's position in the table is the number that
            // runtime.GetAtomizedName takes.
            writer.Write(atomizedNames.TryGetValue(index, out name) ? name : "");
        }
        // Zero prefix mappings; the filter table follows at once.
        writer.Write(0);                        // prefix mappings
        // Dense like the name table: with 150 as the highest key there are 151 filters, numbered 0
        // to 150.
        int filterCount = nameFilters.Keys.Max() + 1;
        writer.Write(filterCount);
        for (int index = 0; index < filterCount; index++) {
            int nameIndex;
            // First value of a filter: the local name's index into the name table, or 1, the empty
            // name, for a filter number not in nameFilters. Filter 3 writes 366 as the two bytes
            // 0xEE 0x02.
            WriteEncoded(writer, nameFilters.TryGetValue(index, out nameIndex) ? nameIndex : 1);
            // Second value of a filter: the namespace's name index, always 1, the same empty
            // namespace every lookup passes.
            WriteEncoded(writer, 1);
        }
        // A four-byte count of 2; each type entry that follows is a kind byte, a type-code byte
        // and a strict flag. The order of the two entries sets the indexes 0 and 1 named here.
        writer.Write(2);                        // types: built-in xs:string (0), xs:double (1)
        writer.Write((sbyte)0);                 // item type
        writer.Write((sbyte)12);                // XmlTypeCode.String
        writer.Write(true);                     // strict
        // Second entry, built the same way as the first but with the Double type code.
        writer.Write((sbyte)0);
        writer.Write((sbyte)16);                // XmlTypeCode.Double
        writer.Write(true);
        // These last three zero counts end the data; the reader expects nothing after the
        // early-bound types.
        writer.Write(0);                        // collations
        writer.Write(0);                        // global names
        writer.Write(0);                        // early-bound types
        // Pushes any bytes the writer still holds into the stream before they are copied out.
        writer.Flush();
        // ToArray copies only the written length, not the stream's whole buffer, so the array
        // holds no trailing zero padding.
        return stream.ToArray();
    }

    /// <summary>
    /// Writes value as a 7-bit encoded integer, the form BinaryReader.Read7BitEncodedInt reads.
    /// </summary>
    private static void WriteEncoded(BinaryWriter writer, int value) {
        // Working on an unsigned copy lets the right shift bring in zeros; for a negative value
        // the loop therefore ends after five bytes, where shifting a signed int would keep the
        // sign bit and never fall below 0x80.
        uint rest = (uint)value;
        // Each pass emits the low seven bits, then drops them; values below 0x80 skip the loop and
        // take one byte.
        while (rest >= 0x80) {
            // The byte cast keeps only the low eight bits, and OR-ing 0x80 sets the high bit that
            // tells Read7BitEncodedInt another byte follows. For 200 this writes 0xC8, and rest
            // becomes 1.
            writer.Write((byte)(rest | 0x80));
            rest >>= 7;
        }
        // The last byte is below 0x80, so its high bit is clear and ends the number; 200 finishes
        // with 0x01, and 0 is written as the single byte 0x00.
        writer.Write((byte)rest);
    }
}
