using Diag.CmdLineCommands;

namespace Diag.Sfx {
	/// <summary>
	/// Where this run stands in updating itself. A copy started with sd-update is the update and
	/// does not look for another.
	/// </summary>
	public class Update {
		public enum StateType { None, NotUpdating, Updating, Updated }

		public Update(CmdLine cmdLine) {
			State = cmdLine.FindCommand<CmdLineIsPresent>("sd-update")?.IsPresent == true ? StateType.Updated : StateType.None;
		}

		public StateType State { get; set; }
	}
}
