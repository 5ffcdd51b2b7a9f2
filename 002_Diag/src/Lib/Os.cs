using System;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;

namespace Diag.Lib {
	public class Os {
		public static string CrLf => "\r\n";

		public static string GetEnvironmentTemp() {
			/*
			* Avoid problems with GetTempPath when a app is ran under local/network
			* service account.
			* E.g. if PATH is not available and one is trying to start pvpufscmd
			* with a netstart command when the disks' status are checked.
			*/
			return System.Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? System.IO.Path.GetTempPath();
		}

		public static string GetLocalSystemTemp() {
			string sys_temp = GetLocalSystemAppDataPath();
			if (!string.IsNullOrEmpty(sys_temp)) {
				sys_temp = Path.Combine(sys_temp, "sd-" + RandomStringGenerator.NextString());
			}
			return sys_temp;
		}

		private static string GetLocalSystemAppDataPath() {
			try {
				var localSystemSID = new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null);
				string localSystemKeyName = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList\" + localSystemSID.Value;
				string localSystemPath = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + localSystemKeyName, "ProfileImagePath", null)
																												as string;
				if (!string.IsNullOrEmpty(localSystemPath)) {
					return Path.Combine(Environment.ExpandEnvironmentVariables(localSystemPath), "AppData", "Local");
				}
			}
			catch (System.Security.SecurityException) {
				return string.Empty;
			}
			catch (Exception) {
				return string.Empty;
			}
			return string.Empty;
		}
	}
}
