/*
 * Creates the fixed Sfx folder under the run's base directory and unpacks a 7z stream into it,
 * keeping full paths and replacing files already there. Any failure is logged and turned into
 * ErrorExtract.
 */
using System;
using System.IO;
using Diag.Win;
using SharpCompress.Archives;
using SharpCompress.Archives.SevenZip;
using SharpCompress.Common;
using TorvaTorSfx;

namespace Diag.Sfx {
	/// <summary>
	/// Unpacks a 7z archive, by default the TorvaTor.7z that this program carries, into SfxDir.
	/// </summary>
	public class ExtractWin {
		private readonly Stream _archive;

		public ExtractWin(Stream archive) {
			_archive = archive;
			SfxDir = TempFolder.BuildPath(SdSfxProperties.Current.BaseDir, "Sfx", 0);
		}

		public string SfxDir { get; }

		public SfxExit Sfx() {
			try {
				Directory.CreateDirectory(SfxDir);
				// A null archive means the embedded TorvaTor.7z; either stream is disposed here,
				// so a given stream serves only one call.
				using (Stream stream = _archive ?? SdSfxProperties.Current.ExecutingAssembly.GetResourceStream(SfxProperties.TorvaTor7z))
				using (SevenZipArchive archive = SevenZipArchive.Open(stream, null)) {
					archive.WriteToDirectory(SfxDir, new ExtractionOptions { ExtractFullPath = true, Overwrite = true }, null);
				}
				LogFile.Current.Write("Extracted to: " + SfxDir);
				return new SfxExit(SfxExit.Code.Ok);
			}
			catch (Exception e) {
				LogFile.Current.Write(e, "Unable to extract to " + SfxDir);
				return new SfxExit(SfxExit.Code.ErrorExtract);
			}
		}
	}
}
