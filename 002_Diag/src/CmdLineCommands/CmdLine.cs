using System;
using System.Collections.Generic;
using System.Linq;

namespace Diag.CmdLineCommands {
	/// <summary>
	/// The launcher's command line. Its own commands start with "sd-"; options follow a command
	/// after '=' (sd-skip=accept-eula), and sd-update takes the two arguments after it
	/// (sd-update &lt;pid&gt; &lt;path&gt;). Every other argument is meant for the bundled tool.
	/// </summary>
	public class CmdLine {
		private static readonly string[] Commands = { "sd-help", "sd-silent", "sd-skip", "sd-update-only", "sd-update" };
		private readonly string[] _args;
		private readonly List<CmdLineIsPresent> _commands = new List<CmdLineIsPresent>();
		private readonly List<string> _toolArgs = new List<string>();
		private int _sdUpdateIndex = -1;

		public CmdLine(string[] args) {
			_args = args;
			for (int i = 0; i < args.Length; i++) {
				string[] parts = args[i].Split(new[] { '=' }, 2);
				string name = parts[0].ToLowerInvariant();
				if (!Commands.Contains(name)) {
					_toolArgs.Add(args[i]);
					continue;
				}
				var command = name == "sd-skip" ? new CmdLineSdSkip() : new CmdLineIsPresent();
				command.Name = name;
				command.Options = parts.Length > 1 ? parts[1].Split(',') : new string[0];
				if (name == "sd-update") {
					if (i + 2 >= args.Length || !int.TryParse(args[i + 1], out _)) {
						throw new ArgumentException("sd-update needs a process id and a path: " + string.Join(" ", args.Skip(i)));
					}
					command.Options = new[] { args[i + 1], args[i + 2] };
					_sdUpdateIndex = i;
					i += 2;
				}
				_commands.Add(command);
			}
		}

		public T FindCommand<T>(string name) where T : CmdLineIsPresent {
			return _commands.FirstOrDefault(c => c.Name == name) as T;
		}

		/// <summary>The whole command line less sd-update and its two arguments.</summary>
		public string ArgsWithoutSdUpdate() {
			return Join(_args.Where((arg, i) => _sdUpdateIndex < 0 || i < _sdUpdateIndex || i > _sdUpdateIndex + 2));
		}

		/// <summary>The arguments that are not the launcher's own commands.</summary>
		public string ToolArgs() {
			return Join(_toolArgs);
		}

		public static string AddQuotesIfSpaces(string s) {
			return s.Contains(" ") ? "\"" + s + "\"" : s;
		}

		private static string Join(IEnumerable<string> args) {
			return string.Join(" ", args.Select(AddQuotesIfSpaces));
		}
	}

	public class CmdLineIsPresent {
		public string Name { get; internal set; }
		public bool IsPresent => Name != null;
		public string[] Options { get; internal set; }
	}

	public class CmdLineSdSkip : CmdLineIsPresent {
		public enum OptionType { AcceptEula }
		public enum CheckType { Equal }

		public bool IsOptionPresent(OptionType option, CheckType check) {
			string name = option == OptionType.AcceptEula ? "accept-eula" : option.ToString();
			return Options.Any(o => string.Equals(o, name, StringComparison.OrdinalIgnoreCase));
		}
	}
}
