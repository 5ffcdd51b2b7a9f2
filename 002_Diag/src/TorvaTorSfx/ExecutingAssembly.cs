/*
 * Wraps an assembly to give its version, a date taken from its file's last write time, and its
 * embedded resources.
 */
using System.IO;
using System.Reflection;

namespace TorvaTorSfx {
	public class ExecutingAssembly {
		private readonly Assembly _assembly;

		public ExecutingAssembly(Assembly assembly) {
			_assembly = assembly;
		}

		public string Version => _assembly.GetName().Version.ToString();

		/// <summary>The build date of the program file.</summary>
		public string ReleasedDate => File.GetLastWriteTime(_assembly.Location).ToString("yyyy-MM-dd");

		public Stream GetResourceStream(string name) {
			// A missing resource throws FileNotFoundException instead of returning null.
			return _assembly.GetManifestResourceStream(name) ?? throw new FileNotFoundException("No resource " + name);
		}
	}
}
