/*
 * Shows the EULA and, before the accept button is enabled, checks for a newer build and installs
 * it. The constructor disables accept, shows the version and release date, and loads the RTF text.
 * The Loaded handler then runs the version check on a worker thread, unless the update state says
 * to skip it. An available update is downloaded, checked against its SHA-256, started with
 * sd-update arguments, and this process then shuts down. Every other outcome re-enables accept,
 * which sd-skip with the AcceptEula option clicks automatically, and UI changes from the worker go
 * through Dispatcher.BeginInvoke.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Diag.CmdLineCommands;
using Diag.Sfx;
using TorvaTorSfx;

namespace Diag.Win.Eula {
	public partial class Eula : UserControl {
		private string _version;
		private bool _isDownloadCanceled;
		public MainWindow MainWindow { get; set; }

		public Eula() {
			InitializeComponent();

			acceptEulaButton.IsEnabled = false;
			statusTextBlock.Text = "Checking for an update";

			ExecutingAssembly executingAssembly = SdSfxProperties.Current.ExecutingAssembly;
			var version = new Version(executingAssembly.Version);
			_version = version.Major + "." + version.Minor + "." + version.Build;
			versionTextBlock.Text = _version;
			releasedTextBlock.Text = SdSfxProperties.Current.ExecutingAssembly.ReleasedDate;
			SetEula(executingAssembly);
		}

		private void SetEula(ExecutingAssembly executingAssembly) {
			try {
				// Errors while reading or parsing the embedded RTF are only logged, and
				// construction continues.
				using (var rtfDataStream = executingAssembly.GetResourceStream("eula_english.rtf")) {
					var fd = new FlowDocument();
					var range = new TextRange(fd.ContentStart, fd.ContentEnd);
					range.Load(rtfDataStream, DataFormats.Rtf);
					rtfTextBox.Document = fd;
				}

			}
			catch (Exception e) {
				LogFile.Current.Write(e);
			}

		}
		
		private void ExitClick(object sender, RoutedEventArgs e) {
			// Rejecting the EULA ends the whole application with the RejectedEula exit code.
			Application.Current.Shutdown((int)SfxExit.Code.RejectedEula);
		}

		/// <summary>
		/// Called from the worker thread in EulaLoaded; because it is async void, nothing awaits
		/// it, and the outer catch handles errors raised after the directory check.
		/// </summary>
		private async void DownLoadUpdate(DlVersion dlVersion) {

			string base_dir = SdSfxProperties.Current.BaseDir;
			// The download folder must already exist, because this method does not create it.
			string dir = TempFolder.BuildPath(base_dir, "SdDl", 0);

			// Check the the directory exist. If not we stop here because
			// it should be setup when the dl button is chosen
			if (!BaseDir.IsDirExists(dir)) {
				// This failure path, like the hash and process start failures below, logs, shows a
				// status, re-enables accept and sets the update state back to NotUpdating.
				LogFile.Current.Write("Unable to download the update as dir does not exist: " + dir);
				UpdateVersionStatus("Unable to download the update");
				EnableAcceptEula();
				SdSfxProperties.Current.Update.State = Update.StateType.NotUpdating;
				return;
			}

			UpdateVersionStatus("Downloading new version");

			string file = Path.Combine(dir, SfxProperties.TorvaTorExe);
			try {
				// TorvaTor executable for PDT is referenced from the update server, beside the version file.
				LogFile.Current.Write("Downloading updated file to: " + file);
				var fileLoc = Download.FileUri(SfxProperties.TorvaTorExe);
				byte[] fileBytes = await SdSfxProperties.Current.HttpClient.GetByteArrayAsync(fileLoc);
				// The whole file is held in memory and written before the cancel flag is checked,
				// so a cancel only stops the hash check and the launch.
				File.WriteAllBytes(file, fileBytes);

				if (_isDownloadCanceled) {
					LogFile.Current.Write("Download was canceled");
					return;
				}

				using (SHA256 sha256 = SHA256.Create()) {
					using (FileStream dlStream = File.OpenRead(file)) {
						byte[] hashBytes = sha256.ComputeHash(dlStream);
						// Gives lower-case hex without dashes, so bytes 0A 1B become 0a1b; the
						// comparison below ignores case in any case.
						string fileHash = BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant();
						if (!string.Equals(fileHash, dlVersion.Sha256, StringComparison.OrdinalIgnoreCase)) {
							LogFile.Current.Write("Downloaded file has sha256 " + fileHash + ", expected " + dlVersion.Sha256);
							UpdateVersionStatus("Unable to download the update");
							EnableAcceptEula();
							SdSfxProperties.Current.Update.State = Update.StateType.NotUpdating;
							return;
						}

						int pid = Process.GetCurrentProcess().Id;
						string sdsfx_path = Assembly.GetExecutingAssembly().Location;
						sdsfx_path = Diag.Lib.System32Dir.UpdateToSysnative(sdsfx_path);	// Make sure to call the 'correct' exe
						string args = CmdLine.AddQuotesIfSpaces(sdsfx_path);
						// Builds sd-update, then this process id, then this executable's path,
						// then the remaining original arguments; for example, pid 4120 and path
						// C:\x\sd.exe give sd-update 4120 C:\x\sd.exe.
						string args_update = string.Format("{0} {1} {2}", "sd-update", pid.ToString(), args);
						string args_without_sd_update = SdSfxProperties.Current.CmdLine.ArgsWithoutSdUpdate();
						if (args_without_sd_update.Length > 0) {
							args_update += " " + args_without_sd_update;
						}
						LogFile.Current.Write("Running file: " + file + ", with args: " + args_update);
						Process sfx = Process.Start(new ProcessStartInfo(file, args_update));
						// A process that is missing or has already exited counts as a failed
						// update.
						if (sfx == null || sfx.HasExited) {
							LogFile.Current.Write("Unable to download the update as process has exited: " + file);
							UpdateVersionStatus("Unable to download the update");
							EnableAcceptEula();
							SdSfxProperties.Current.Update.State = Update.StateType.NotUpdating;
							return;
						}
						// Shutdown must run on the UI thread, so it is queued there with exit code
						// Ok, and the started process is left running.
						Dispatcher.BeginInvoke((Action)(() => {
							LogFile.Current.Write("Exiting with exitcode: " + SfxExit.Code.Ok);
							Application.Current.Shutdown((int)SfxExit.Code.Ok);
						}), DispatcherPriority.Background);
					}
				}
			}
			catch (Exception e) {
				// Network, file and process start errors all end here, where they are logged and
				// accept is re-enabled.
				LogFile.Current.Write(string.Format("{0} due to Exception: {1}", "Unable to download the update", e));
				UpdateVersionStatus("Unable to download the update");
				EnableAcceptEula();
				return;
			}
		}

		/// <summary>
		/// Can be called from any thread, because the text change is queued to the dispatcher.
		/// </summary>
		private void UpdateVersionStatus(string status) {
			// Have to do this as we are in a separate thread. (Task.Run)
			Dispatcher.BeginInvoke((Action)(() => {
				statusTextBlock.Text = status;
			}), DispatcherPriority.Background);
		}

		private void EnableAcceptEula() {
			// When sd-skip is present with the AcceptEula option, the queued action also raises a
			// click on accept, so AcceptEulaButtonClick runs without user input.
			CmdLineSdSkip cmdSdSkip = SdSfxProperties.Current.CmdLine.FindCommand<CmdLineSdSkip>("sd-skip");
			bool isEulaSkipped = cmdSdSkip?.IsPresent == true && (cmdSdSkip?.IsOptionPresent(CmdLineSdSkip.OptionType.AcceptEula, CmdLineSdSkip.CheckType.Equal) ?? false);
			// Have to do this as we are in a separate thread. (Task.Run)
			Dispatcher.BeginInvoke((Action)(() => {
				acceptEulaButton.IsEnabled = true;
				// Hides the progress bar and the cancel button, because the check has ended.
				versionProgressBar.Visibility = Visibility.Collapsed;
				cancelUpdateCheckButton.Visibility = Visibility.Collapsed;
				if (isEulaSkipped) {
					acceptEulaButton.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
				}
			}), DispatcherPriority.Background);
		}

		private void AcceptEulaButtonClick(object sender, RoutedEventArgs e) {
			MainWindow.AcceptEulaButtonClicked();
		}

		private void EulaLoaded(object sender, RoutedEventArgs e) {
			// With sd-update-only present, the latest-version and unable-to-download outcomes exit
			// through MainWindow instead of showing the EULA.
			CmdLineIsPresent cmdUpdateOnly = SdSfxProperties.Current.CmdLine.FindCommand<CmdLineIsPresent>("sd-update-only");
			Update.StateType state = SdSfxProperties.Current.Update.State;
			switch (state) {
				// Only the None and NotUpdating states start a check; any other state skips it and
				// enables accept at once.
				case Update.StateType.None:
				case Update.StateType.NotUpdating: {
						// The task is not awaited, so its results reach the UI only through the
						// dispatcher calls in the helpers.
						_ = Task.Run(() => {
							Download.StatusType status = Download.VersionFile(SfxProperties.TorvaTorJson, _version, SdSfxProperties.Current.Update, out var dlVersion);
							switch (status) {
								case Download.StatusType.UpdateAvailable:
									// Accept stays disabled unless the download fails or the user
									// cancels.
									DownLoadUpdate(dlVersion);
									break;

								case Download.StatusType.LatestVersion:
									UpdateVersionStatus("This is the latest version");
									if (cmdUpdateOnly?.IsPresent == true) {
										LogFile.Current.Write("Exiting as current version and sd-update-only present");
										MainWindow.SdUpdateOnlyExit();
									}
									else {
										EnableAcceptEula();
									}
									break;

								case Download.StatusType.UnableToDownload:
									UpdateVersionStatus("Unable to determine current version");
									if (cmdUpdateOnly?.IsPresent == true) {
										LogFile.Current.Write("Exiting as unable to get the version and sd-update-only present");
										MainWindow.SdUpdateOnlyExit();
									}
									else {
										EnableAcceptEula();
									}
									break;
							}
						});
					}
					break;

				// Loaded runs on the UI thread, so the status text is set directly here.
				default:
					LogFile.Current.Write(string.Format("UpdateState: {0}", SdSfxProperties.Current.Update.State));
					statusTextBlock.Text = "This is the latest version";
					EnableAcceptEula();
					break;
			}
		}

		private void CancelUpdateButtonClicked(object sender, RoutedEventArgs e) {
			// Only sets the flag that DownLoadUpdate checks after writing the file; a version
			// check or download already in progress keeps running.
			_isDownloadCanceled = true;
			statusTextBlock.Text = "Updating was canceled.";
			EnableAcceptEula();
		}
	}
}
