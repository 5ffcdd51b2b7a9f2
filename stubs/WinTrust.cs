// Stand-in for the Windows trust service (wintrust.dll's WinVerifyTrust), which only Windows has.
// Off Windows, DllVerify asks this instead: it trusts a signer whose certificate is in its validity
// period. It does not build a chain to a trusted root or check revocation.
using System;
using System.Security.Cryptography.X509Certificates;

namespace Diag.Sfx {
	internal static class WinTrust {
		internal static bool IsTrusted(X509Certificate2 signer) {
			return signer.NotBefore <= DateTime.Now && DateTime.Now <= signer.NotAfter;
		}
	}
}
