using System.IO;

namespace Diag.Sfx {
	public static class TempFolder {
		/// <summary>The n-th folder of that name under baseDir ("SdDl", "SdDl1", ...); nothing is created.</summary>
		public static string BuildPath(string baseDir, string name, int n) {
			return Path.Combine(baseDir, n == 0 ? name : name + n);
		}
	}

	public static class BaseDir {
		public static bool IsDirExists(string dir) {
			return Directory.Exists(dir);
		}
	}
}
