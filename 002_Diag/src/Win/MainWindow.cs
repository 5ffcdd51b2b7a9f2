using System;
using System.Windows;
using System.Windows.Threading;
using Diag.Sfx;
using TorvaTorSfx;

namespace Diag.Win {
	/// <summary>
	/// Shows the EULA. Acceptance hides the window and goes on with the silent run's unpack, check and
	/// launch.
	/// </summary>
	public class MainWindow : Window {
		public MainWindow() {
			Title = "TorvaTor";
			Width = 700;
			Height = 500;
			Content = new Eula.Eula { MainWindow = this };
		}

		public void AcceptEulaButtonClicked() {
			LogFile.Current.Write("EULA accepted");
			Hide();
			Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
			new Silent().Run(SdSfxProperties.Current.Update.State, (App)Application.Current);
		}

		/// <summary>Called from the update check's task, so the shutdown goes to the UI thread.</summary>
		public void SdUpdateOnlyExit() {
			Dispatcher.BeginInvoke((Action)(() => {
				LogFile.Current.Write("Exiting with exitcode: " + SfxExit.Code.ExitAsUpdated);
				Application.Current.Shutdown((int)SfxExit.Code.ExitAsUpdated);
			}), DispatcherPriority.Background);
		}
	}
}
