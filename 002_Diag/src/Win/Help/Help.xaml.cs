/*
 * Shows command-line help from an embedded RTF resource and offers an exit that ends the
 * application with the Help exit code.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;

namespace Diag.Win.Help {
	/// <summary>
	/// Interaction logic for Help.xaml
	/// </summary>
	public partial class Help {
		public Help() : base() {
			InitializeComponent();
			SetRtf();
		}

		private void ExitClick(object sender, RoutedEventArgs e) {
			LogFile.Current.Write("Exiting with exitcode: " + Sfx.SfxExit.Code.Help);
			Application.Current.Shutdown((int)Sfx.SfxExit.Code.Help);
		}

		private void SetRtf() {
			try {
				Assembly executingAssem = Assembly.GetExecutingAssembly();
				string resource_name = "Diag.Win.Help.CmdLine.rtf";
				// A missing resource gives a null stream, so StreamReader throws and the catch
				// only logs the error.
				var stream = executingAssem.GetManifestResourceStream(resource_name);
				using (var reader = new StreamReader(stream)) {
					string content = reader.ReadToEnd();
					// The text is re-encoded as UTF-8 and loaded over a full selection, so it
					// replaces whatever the box held.
					using (MemoryStream ramStream = new MemoryStream(Encoding.UTF8.GetBytes(content))) {
						ramStream.Position = 0;
						helpTextBox.SelectAll();
						helpTextBox.Selection.Load(ramStream, DataFormats.Rtf);
					}
				}

			}
			catch (Exception e) {
				LogFile.Current.Write(e);
			}
		}
	}
}
