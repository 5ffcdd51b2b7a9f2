using System;
using System.Windows;
using Diag.CmdLineCommands;
using Diag.Sfx;
using TorvaTorSfx;

namespace Diag.Win {
	/// <summary>
	/// The start: sd-help opens the help window, sd-silent runs without a window, and otherwise the
	/// main window shows the EULA.
	/// </summary>
	public class App : Application {
		[STAThread]
		public static int Main() {
			return new App().Run();
		}

		protected override void OnStartup(StartupEventArgs e) {
			base.OnStartup(e);
			try {
				CmdLine cmdLine = SdSfxProperties.Current.CmdLine;
				LogFile.Current.Write("Started with: " + cmdLine.ArgsWithoutSdUpdate());
				if (cmdLine.FindCommand<CmdLineIsPresent>("sd-help")?.IsPresent == true) {
					new Help.Help().Show();
				}
				else if (cmdLine.FindCommand<CmdLineIsPresent>("sd-silent")?.IsPresent == true) {
					ShutdownMode = ShutdownMode.OnExplicitShutdown;
					new Silent().Run(SdSfxProperties.Current.Update.State, this);
				}
				else {
					new MainWindow().Show();
				}
			}
			catch (Exception ex) {
				LogFile.Current.Write(ex, "Exiting from exception");
				Shutdown((int)SfxExit.Code.ErrorUnknown);
			}
		}
	}
}
