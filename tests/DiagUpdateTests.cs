/*
 * Runs the update check and the download against a local HTTP server that the UpdateServer setting
 * is pointed at. The cases are a newer version with a wrong hash, the same version, and no server
 * at all.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Diag.CmdLineCommands;
using Diag.Sfx;
using Diag.Win.Properties;
using TorvaTorSfx;
using Xunit;

public class DiagUpdateTests {
	private static int FreePort() {
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		// Port 0 lets the system pick a free port, which is read back and released for the server
		// to use.
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	/// <summary>Serves TorvaTor.json and TorvaTor.exe on 127.0.0.1 and points the UpdateServer setting at it.</summary>
	private static HttpListener Serve(string version, string sha256, byte[] exe) {
		string prefix = "http://127.0.0.1:" + FreePort() + "/tool/";
		var listener = new HttpListener();
		listener.Prefixes.Add(prefix);
		listener.Start();
		Task.Run(() => {
			while (listener.IsListening) {
				HttpListenerContext context;
				// GetContext throws once the listener is stopped, and that ends the loop.
				try { context = listener.GetContext(); } catch (Exception) { return; }
				// Any path ending in .json gets the version file; every other path gets the exe
				// bytes.
				byte[] body = context.Request.Url.AbsolutePath.EndsWith(".json")
					? Encoding.UTF8.GetBytes("{\"version\": \"" + version + "\", \"sha256\": \"" + sha256 + "\"}")
					: exe;
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		});
		// Download.FileUri resolves names against this setting, so requests go to this server.
		Settings.Default.UpdateServer = prefix;
		return listener;
	}

	private static ExeAsConsole NewExeAsConsole(out Update update) {
		var cmdLine = new CmdLine(new string[0]);
		update = new Update(cmdLine);
		return new ExeAsConsole(SdSfxProperties.Current.ExecutingAssembly, cmdLine, update);
	}

	[Fact]
	public void NewerVersionIsAvailableAndItsDownloadIsCheckedAgainstSha256() {
		// These bytes do not hash to 64 zeros, so the download fails the SHA-256 check, is
		// deleted, and the state falls back to NotUpdating.
		byte[] exe = Encoding.ASCII.GetBytes("not the announced file");
		using (Serve("99.0.0", new string('0', 64), exe)) {
			var exeAsConsole = NewExeAsConsole(out Update update);
			// 99.0.0 is above the running version, so the check reports an update and sets
			// Updating.
			Assert.True(exeAsConsole.IsUpdateAvailable(update.State, "TorvaTor.json", out DlVersion dlVersion));
			Assert.Equal(Update.StateType.Updating, update.State);
			Assert.Equal(new string('0', 64), dlVersion.Sha256);

			Assert.Equal(Download.StatusType.InvalidHash, exeAsConsole.UpdateFile("TorvaTor.exe", dlVersion, null));
			Assert.Equal(Update.StateType.NotUpdating, update.State);
			Assert.False(File.Exists(Path.Combine(TempFolder.BuildPath(SdSfxProperties.Current.BaseDir, "SdDl", 0), "TorvaTor.exe")));
		}
	}

	[Fact]
	public void SameVersionOnServerIsTheLatest() {
		// ToString(3) gives major.minor.build, the same form IsUpdateAvailable sends, so the
		// versions compare equal and the state becomes Updated.
		using (Serve(new Version(SdSfxProperties.Current.ExecutingAssembly.Version).ToString(3), "", new byte[0])) {
			var exeAsConsole = NewExeAsConsole(out Update update);
			Assert.False(exeAsConsole.IsUpdateAvailable(update.State, "TorvaTor.json", out _));
			Assert.Equal(Update.StateType.Updated, update.State);
			// A run that is already the update does not ask again.
			Assert.False(exeAsConsole.IsUpdateAvailable(Update.StateType.Updated, "TorvaTor.json", out DlVersion none));
			Assert.Null(none);
		}
	}

	[Fact]
	public void UnreachableServerIsUnableToDownload() {
		// Nothing listens on the freshly freed port, so the request fails and is logged; the
		// result is UnableToDownload with no version and NotUpdating.
		Settings.Default.UpdateServer = "http://127.0.0.1:" + FreePort() + "/tool/";
		var update = new Update(new CmdLine(new string[0]));
		Assert.Equal(Download.StatusType.UnableToDownload, Download.VersionFile("TorvaTor.json", "1.0.0", update, out DlVersion dlVersion));
		Assert.Null(dlVersion);
		Assert.Equal(Update.StateType.NotUpdating, update.State);
	}
}
