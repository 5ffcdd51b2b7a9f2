using System;
using System.IO;

namespace Diag.Lib {
	public static class System32Dir {
		/// <summary>
		/// A 32-bit process on 64-bit Windows sees SysWOW64 in place of System32; Sysnative names the
		/// real System32, so a path there is rewritten to reach the 64-bit copy.
		/// </summary>
		public static string UpdateToSysnative(string path) {
			string system32 = Environment.GetFolderPath(Environment.SpecialFolder.System);
			if (Environment.Is64BitProcess || !Environment.Is64BitOperatingSystem || string.IsNullOrEmpty(system32)
				|| !path.StartsWith(system32, StringComparison.OrdinalIgnoreCase)) {
				return path;
			}
			return Path.Combine(Path.GetDirectoryName(system32), "Sysnative") + path.Substring(system32.Length);
		}
	}
}
