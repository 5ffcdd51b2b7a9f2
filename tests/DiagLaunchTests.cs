/*
 * Checks the launcher's pieces: command-line parsing, embedded resources, the log file, unpacking,
 * signature checks and launching the unpacked tool. Several tests unpack into the same Sfx folder
 * under the shared base directory. Some of them call openssl or 7z, which must be on the path.
 */
using System;
using System.IO;
using System.Reflection;
using Diag;
using Diag.CmdLineCommands;
using Diag.Sfx;
using Diag.Win;
using TorvaTorSfx;
using Xunit;

public class DiagLaunchTests {
	[Fact]
	public void CommandLineSeparatesLauncherCommandsFromToolArguments() {
		// sd-update takes two values, a process id and a path, and all three drop out of
		// ArgsWithoutSdUpdate; ToolArgs also drops sd-skip and requotes the argument with a space.
		var cmdLine = new CmdLine(new[] { "sd-skip=accept-eula", "sd-update", "42", @"C:\Program Files\Sfx.exe", "/scan", "my file" });
		Assert.True(cmdLine.FindCommand<CmdLineSdSkip>("sd-skip").IsOptionPresent(CmdLineSdSkip.OptionType.AcceptEula, CmdLineSdSkip.CheckType.Equal));
		Assert.True(cmdLine.FindCommand<CmdLineIsPresent>("sd-update").IsPresent);
		Assert.Null(cmdLine.FindCommand<CmdLineIsPresent>("sd-update-only"));
		Assert.Equal("sd-skip=accept-eula /scan \"my file\"", cmdLine.ArgsWithoutSdUpdate());
		Assert.Equal("/scan \"my file\"", cmdLine.ToolArgs());
		// sd-update on the command line makes the run count as the update itself.
		Assert.Equal(Update.StateType.Updated, new Update(cmdLine).State);

		Assert.False(new CmdLine(new[] { "sd-skip=other" }).FindCommand<CmdLineSdSkip>("sd-skip").IsOptionPresent(CmdLineSdSkip.OptionType.AcceptEula, CmdLineSdSkip.CheckType.Equal));
		// A pid that is not a number, or a missing path after it, throws ArgumentException.
		Assert.Throws<ArgumentException>(() => new CmdLine(new[] { "sd-update", "notapid", "path" }));
		Assert.Throws<ArgumentException>(() => new CmdLine(new[] { "sd-update", "42" }));
	}

	[Fact]
	public void WindowsFindTheirRtfResources() {
		using (var eula = new StreamReader(SdSfxProperties.Current.ExecutingAssembly.GetResourceStream("eula_english.rtf"))) {
			Assert.StartsWith("{\\rtf1", eula.ReadToEnd());
		}
		using (var help = new StreamReader(typeof(SfxExit).Assembly.GetManifestResourceStream("Diag.Win.Help.CmdLine.rtf"))) {
			Assert.Contains("sd-skip=accept-eula", help.ReadToEnd());
		}
	}

	[Fact]
	public void LogFileAppendsMessagesAndExceptions() {
		string path = Path.GetTempFileName();
		var log = new LogFile(path);
		log.Write("first");
		log.Write(new InvalidOperationException("broken"), "Exiting from exception");
		string[] lines = File.ReadAllLines(path);
		// Each line is the time stamp, a space and the message; the exception overload appends ":
		// " and the exception's text, which starts with its type and message.
		Assert.EndsWith(" first", lines[0]);
		Assert.Contains("Exiting from exception: System.InvalidOperationException: broken", lines[1]);
		File.Delete(path);
	}

	[Fact]
	public void BundledToolIsUnpackedButNotLaunchedWithoutSignatures() {
		// The silent run with the update check already done: unpack, verify, launch.
		var silent = new Silent();
		// RunBackground is private, so it is reached through reflection; passing Updated skips the
		// update check.
		MethodInfo runBackground = typeof(Silent).GetMethod("RunBackground", BindingFlags.NonPublic | BindingFlags.Instance);
		var code = (SfxExit.Code)runBackground.Invoke(silent, new object[] { Update.StateType.Updated });
		// ErrorExtract comes back while both files are on disk; the asserts below show that
		// neither the catalog nor the launcher's own assembly passes DllVerify here.
		Assert.Equal(SfxExit.Code.ErrorExtract, code);
		string sfxDir = new ExtractWin(null).SfxDir;
		Assert.True(File.Exists(Path.Combine(sfxDir, SfxProperties.TorvaTorExe)));
		Assert.True(File.Exists(Path.Combine(sfxDir, SfxProperties.TorvaTorCat)));
		Assert.False(DllVerify.VerifyIsSyvenorSigned(Path.Combine(sfxDir, SfxProperties.TorvaTorCat)));
		Assert.False(DllVerify.VerifySelf());
	}

	[Fact]
	public void UnpackedToolRunsWithToolArgumentsAndItsExitCodeComesBack() {
		var sfx = new ExtractWin(null);
		Assert.Equal(SfxExit.Code.Ok, sfx.Sfx().ExitCode);
		// exit=5 is a tool argument, so LaunchAndWait passes it on and the tool's exit code 5
		// comes back unchanged as an SfxExit.Code.
		var cmdLine = new CmdLine(new[] { "sd-skip=accept-eula", "exit=5" });
		var exeAsConsole = new ExeAsConsole(SdSfxProperties.Current.ExecutingAssembly, cmdLine, new Update(cmdLine));
		Assert.Equal((SfxExit.Code)5, exeAsConsole.LaunchAndWait(sfx.SfxDir, SfxProperties.TorvaTorExe));
	}

	[Fact]
	public void ExtractWinUnpacksAGivenArchiveAndRejectsOtherData() {
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "payload.txt"), "payload");
		// The 7z command-line tool builds a one-file archive in a fresh temp folder.
		System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("7z", "a -bd test.7z payload.txt") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();

		var sfx = new ExtractWin(File.OpenRead(Path.Combine(dir, "test.7z")));
		Assert.Equal(SfxExit.Code.Ok, sfx.Sfx().ExitCode);
		Assert.Equal("payload", File.ReadAllText(Path.Combine(sfx.SfxDir, "payload.txt")));

		// Four bytes are not a 7z archive, so opening it throws and the result is ErrorExtract.
		Assert.Equal(SfxExit.Code.ErrorExtract, new ExtractWin(new MemoryStream(new byte[] { 1, 2, 3, 4 })).Sfx().ExitCode);
		Directory.Delete(dir, true);
	}
}

public class DiagSignatureTests {
	/// <summary>A catalog-like PKCS #7 file signed by a new self-signed certificate, made with openssl.</summary>
	private static string SignedCatalog(string signerName) {
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "data"), "catalog");
		foreach (string args in new[] {
			"req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj \"/CN=" + signerName + "\"",
			"cms -sign -in data -signer cert.pem -inkey key.pem -outform DER -nodetach -out signed.cat" }) {
			var openssl = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
			// Reading stderr to the end before waiting keeps openssl from blocking on a full pipe.
			openssl.StandardError.ReadToEnd();
			openssl.WaitForExit();
		}
		return Path.Combine(dir, "signed.cat");
	}

	[Fact]
	public void OnlyACatalogSignedBySyvenorPasses() {
		Assert.True(DllVerify.VerifyIsSyvenorSigned(SignedCatalog("Syvenor")));
		Assert.False(DllVerify.VerifyIsSyvenorSigned(SignedCatalog("Someone Else")));
		// A missing file throws inside DllVerify and comes back as false.
		Assert.False(DllVerify.VerifyIsSyvenorSigned(Path.Combine(Path.GetTempPath(), "missing.cat")));
	}
}
