using System;
using System.IO;
using Diag.Lib;

namespace Diag {
	/// <summary>
	/// Appends time-stamped lines to TorvaTorSfx.log in the user's temp folder. Writes come from the
	/// UI thread and from background tasks, so they are serialized; a failed write is dropped.
	/// </summary>
	public class LogFile {
		public static LogFile Current { get; } = new LogFile(Path.Combine(Os.GetEnvironmentTemp(), "TorvaTorSfx.log"));

		private readonly object _lock = new object();

		private readonly string _path;

		public LogFile(string path) {
			_path = path;
		}

		public void Write(string message) {
			lock (_lock) {
				try {
					File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Os.CrLf);
				}
				catch (Exception) {
				}
			}
		}

		public void Write(Exception e) {
			Write(e.ToString());
		}

		public void Write(Exception e, string message) {
			Write(message + ": " + e);
		}
	}
}
