using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using Diag.CmdLineCommands;
using Diag.Lib;
using Diag.Sfx;

namespace TorvaTorSfx {
	/// <summary>
	/// What one run of the launcher shares: its command line, update state, work folder and web client.
	/// </summary>
	public class SdSfxProperties {
		public static SdSfxProperties Current { get; } = new SdSfxProperties(Environment.GetCommandLineArgs().Skip(1).ToArray());

		public SdSfxProperties(string[] args) {
			CmdLine = new CmdLine(args);
			Update = new Update(CmdLine);
			ExecutingAssembly = new ExecutingAssembly(Assembly.GetExecutingAssembly());
			// The local system account's temp folder when it can be read, else the user's.
			BaseDir = Os.GetLocalSystemTemp();
			if (string.IsNullOrEmpty(BaseDir)) {
				BaseDir = Path.Combine(Os.GetEnvironmentTemp(), "sd-" + RandomStringGenerator.NextString());
			}
		}

		public CmdLine CmdLine { get; }
		public Update Update { get; }
		public ExecutingAssembly ExecutingAssembly { get; }
		public string BaseDir { get; }
		public HttpClient HttpClient { get; } = new HttpClient();
	}
}
