/*
 * Decides whether a file is signed by the expected signer and whether that signature is trusted.
 * The signer certificate is taken first, from a PKCS #7 message for a catalog or from the
 * Authenticode signature otherwise. Its simple name is then compared, and only after that is trust
 * asked: of wintrust.dll on Windows NT, and of WinTrust.IsTrusted, a validity-period check,
 * elsewhere. Every failure, including any exception, is logged and yields false.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Diag.Sfx {
	/// <summary>
	/// A file passes when it carries a signature that Windows trusts and whose signer is Syvenor.
	/// A catalog (.cat) is a signed PKCS #7 message; other files carry an Authenticode signature.
	/// </summary>
	public static class DllVerify {
		/// <summary>
		/// Compared exactly, case included, with the simple name that GetNameInfo takes from the
		/// signer certificate, normally its CN.
		/// </summary>
		private const string Signer = "Syvenor";

		public static bool VerifySelf() {
			// Checks the assembly that holds this class, found through its file location.
			return VerifyIsSyvenorSigned(Assembly.GetExecutingAssembly().Location);
		}

		public static bool VerifyIsSyvenorSigned(string path) {
			try {
				X509Certificate2 signer;
				if (string.Equals(Path.GetExtension(path), ".cat", StringComparison.OrdinalIgnoreCase)) {
					var cms = new SignedCms();
					cms.Decode(File.ReadAllBytes(path));
					// True verifies the signature only, without building a certificate chain;
					// trust is decided by the separate check below.
					cms.CheckSignature(true);
					// Only the first signer is looked at; a message without signers throws and
					// ends in the catch.
					signer = cms.SignerInfos[0].Certificate;
				}
				else {
					signer = new X509Certificate2(X509Certificate.CreateFromSignedFile(path));
				}
				// The name is checked before trust, so a trusted file from another signer is
				// rejected without calling the trust API.
				if (signer.GetNameInfo(X509NameType.SimpleName, false) != Signer) {
					LogFile.Current.Write("Not signed by " + Signer + ": " + path + " (" + signer.Subject + ")");
					return false;
				}
				bool trusted = Environment.OSVersion.Platform == PlatformID.Win32NT ? WinVerifyTrust(path) : WinTrust.IsTrusted(signer);
				if (!trusted) {
					LogFile.Current.Write("Signature not trusted: " + path);
				}
				return trusted;
			}
			catch (Exception e) {
				LogFile.Current.Write(e, "Unable to read the signature of " + path);
				return false;
			}
		}

		private static bool WinVerifyTrust(string path) {
			// cbStruct tells the API the size of the structure it was handed.
			var fileInfo = new WinTrustFileInfo { cbStruct = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo)), pcwszFilePath = path };
			// WinTrustData holds only a pointer to the file info, so the struct is copied into
			// unmanaged memory that stays valid through the call and is freed in finally.
			IntPtr pFile = Marshal.AllocHGlobal(Marshal.SizeOf(fileInfo));
			try {
				Marshal.StructureToPtr(fileInfo, pFile, false);
				var data = new WinTrustData {
					cbStruct = (uint)Marshal.SizeOf(typeof(WinTrustData)),
					dwUIChoice = 2,			// WTD_UI_NONE
					fdwRevocationChecks = 0,	// WTD_REVOKE_NONE
					dwUnionChoice = 1,		// WTD_CHOICE_FILE
					pFile = pFile,
					dwStateAction = 0
				};
				var action = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");	// WINTRUST_ACTION_GENERIC_VERIFY_V2
				// WinVerifyTrust returns 0 when the file's signature is verified and trusted; any
				// other value counts as not trusted, and no window handle is passed.
				return WinVerifyTrust(IntPtr.Zero, ref action, ref data) == 0;
			}
			finally {
				Marshal.FreeHGlobal(pFile);
			}
		}

		[DllImport("wintrust.dll", CharSet = CharSet.Unicode)]
		private static extern int WinVerifyTrust(IntPtr hwnd, ref Guid pgActionID, ref WinTrustData pWVTData);

		/// <summary>
		/// Sequential layout with Unicode strings mirrors the native WINTRUST_FILE_INFO field
		/// order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct WinTrustFileInfo {
			public uint cbStruct;
			public string pcwszFilePath;
			public IntPtr hFile;
			public IntPtr pgKnownSubject;
		}

		/// <summary>
		/// Field order and types must match the native WINTRUST_DATA, whose size is given in
		/// cbStruct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct WinTrustData {
			public uint cbStruct;
			public IntPtr pPolicyCallbackData;
			public IntPtr pSIPClientData;
			public uint dwUIChoice;
			public uint fdwRevocationChecks;
			public uint dwUnionChoice;
			public IntPtr pFile;
			public uint dwStateAction;
			public IntPtr hWVTStateData;
			public string pwszURLReference;
			public uint dwProvFlags;
			public uint dwUIContext;
		}
	}
}
