using System;
using System.IO;
using Diag.Win.Properties;
using TorvaTorSfx;

namespace Diag.Sfx {
	/// <summary>
	/// Fetches files from the update server, whose address is the UpdateServer setting.
	/// </summary>
	public static class Download {
		public enum StatusType { UpdateAvailable, LatestVersion, UnableToDownload, InvalidHash, ExitAsUpdated }

		public static Uri FileUri(string name) {
			return new Uri(new Uri(Settings.Default.UpdateServer), name);
		}

		/// <summary>
		/// Reads the version file and compares its version with the running one. When a newer one
		/// is there, the download folder is made ready for it.
		/// </summary>
		public static StatusType VersionFile(string name, string version, Update update, out DlVersion dlVersion) {
			dlVersion = null;
			try {
				using (Stream json = SdSfxProperties.Current.HttpClient.GetStreamAsync(FileUri(name)).Result) {
					dlVersion = DlVersion.Parse(json);
				}
				if (new Version(dlVersion.Version) <= new Version(version)) {
					update.State = Update.StateType.Updated;
					return StatusType.LatestVersion;
				}
				Directory.CreateDirectory(TempFolder.BuildPath(SdSfxProperties.Current.BaseDir, "SdDl", 0));
				update.State = Update.StateType.Updating;
				return StatusType.UpdateAvailable;
			}
			catch (Exception e) {
				LogFile.Current.Write(e, "Unable to read the version file " + name);
				dlVersion = null;
				update.State = Update.StateType.NotUpdating;
				return StatusType.UnableToDownload;
			}
		}
	}
}
