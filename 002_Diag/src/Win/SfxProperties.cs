/*
 * Gives a shared instance and the fixed file names of the package's archive, executable, catalog,
 * self-extractor and JSON file that the silent run uses.
 */
using Diag.Sfx;

namespace Diag.Win
{
    class SfxProperties
    {
        internal static SfxProperties Current { get; } = new SfxProperties();

        internal const string TorvaTor7z = "TorvaTor.7z";
        internal const string TorvaTorExe = "TorvaTor.exe";
        internal const string TorvaTorCat = "TorvaTor.cat";
        internal const string TorvaTorSfxExe = "TorvaTorSfx.exe";
        internal const string TorvaTorJson = "TorvaTor.json";
    }
}
