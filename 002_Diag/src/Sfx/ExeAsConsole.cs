using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Diag.CmdLineCommands;
using Diag.Lib;
using TorvaTorSfx;

namespace Diag.Sfx {
	/// <summary>
	/// The update and launch steps of a run without the EULA window.
	/// </summary>
	public class ExeAsConsole {
		private readonly ExecutingAssembly _executingAssembly;
		private readonly CmdLine _cmdLine;
		private readonly Update _update;

		public ExeAsConsole(ExecutingAssembly executingAssembly, CmdLine cmdLine, Update update) {
			_executingAssembly = executingAssembly;
			_cmdLine = cmdLine;
			_update = update;
		}

		/// <summary>Only a run that is not already part of an update asks the server.</summary>
		public bool IsUpdateAvailable(Update.StateType stateType, string jsonName, out DlVersion dlVersion) {
			dlVersion = null;
			if (stateType != Update.StateType.None && stateType != Update.StateType.NotUpdating) {
				return false;
			}
			var version = new Version(_executingAssembly.Version);
			string current = version.Major + "." + version.Minor + "." + version.Build;
			return Download.VersionFile(jsonName, current, _update, out dlVersion) == Download.StatusType.UpdateAvailable;
		}

		/// <summary>
		/// Downloads exeName into dir (the SdDl folder when null), checks it against the version
		/// file's SHA-256 and starts it with sd-update, so that this process can end.
		/// </summary>
		public Download.StatusType UpdateFile(string exeName, DlVersion dlVersion, string dir) {
			dir = dir ?? TempFolder.BuildPath(SdSfxProperties.Current.BaseDir, "SdDl", 0);
			string file = Path.Combine(dir, exeName);
			try {
				LogFile.Current.Write("Downloading updated file to: " + file);
				byte[] fileBytes = SdSfxProperties.Current.HttpClient.GetByteArrayAsync(Download.FileUri(exeName)).Result;
				File.WriteAllBytes(file, fileBytes);

				string fileHash;
				using (SHA256 sha256 = SHA256.Create()) {
					fileHash = BitConverter.ToString(sha256.ComputeHash(fileBytes)).Replace("-", "").ToLowerInvariant();
				}
				if (!string.Equals(fileHash, dlVersion.Sha256, StringComparison.OrdinalIgnoreCase)) {
					LogFile.Current.Write("Downloaded file has sha256 " + fileHash + ", expected " + dlVersion.Sha256);
					File.Delete(file);
					_update.State = Update.StateType.NotUpdating;
					return Download.StatusType.InvalidHash;
				}

				int pid = Process.GetCurrentProcess().Id;
				string sdsfx_path = System32Dir.UpdateToSysnative(Assembly.GetExecutingAssembly().Location);
				string args_update = string.Format("{0} {1} {2}", "sd-update", pid, CmdLine.AddQuotesIfSpaces(sdsfx_path));
				string args_without_sd_update = _cmdLine.ArgsWithoutSdUpdate();
				if (args_without_sd_update.Length > 0) {
					args_update += " " + args_without_sd_update;
				}
				LogFile.Current.Write("Running file: " + file + ", with args: " + args_update);
				Process sfx = Process.Start(new ProcessStartInfo(file, args_update) { UseShellExecute = false });
				if (sfx == null) {
					_update.State = Update.StateType.NotUpdating;
					return Download.StatusType.UnableToDownload;
				}
				return Download.StatusType.ExitAsUpdated;
			}
			catch (Exception e) {
				LogFile.Current.Write(e, "Unable to download the update");
				_update.State = Update.StateType.NotUpdating;
				return Download.StatusType.UnableToDownload;
			}
		}

		/// <summary>
		/// Starts the unpacked tool with the arguments that are not the launcher's own, waits for it
		/// and hands on its exit code.
		/// </summary>
		public SfxExit.Code LaunchAndWait(string dir, string exe) {
			var startInfo = new ProcessStartInfo(Path.Combine(dir, exe), _cmdLine.ToolArgs()) {
				UseShellExecute = false,
				WorkingDirectory = dir
			};
			LogFile.Current.Write("Launching: " + startInfo.FileName + " " + startInfo.Arguments);
			using (Process process = Process.Start(startInfo)) {
				process.WaitForExit();
				return (SfxExit.Code)process.ExitCode;
			}
		}
	}
}
