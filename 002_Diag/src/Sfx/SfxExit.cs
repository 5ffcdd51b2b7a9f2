namespace Diag.Sfx {
	/// <summary>The result of a step, and the launcher's process exit codes.</summary>
	public class SfxExit {
		public enum Code { Ok = 0, RejectedEula, Help, ErrorUnknown, ExitAsUpdated, ErrorExtract }

		public SfxExit(Code exitCode) {
			ExitCode = exitCode;
		}

		public Code ExitCode { get; }
	}
}
