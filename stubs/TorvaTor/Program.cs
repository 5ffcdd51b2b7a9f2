// Stand-in for the bundled tool TorvaTor.exe, which is not part of this project: it prints the
// arguments that the launcher hands on and exits with the code given as exit=N (0 without one).
using System;
using System.Linq;

static class Program {
	static int Main(string[] args) {
		Console.WriteLine("TorvaTor stand-in: " + string.Join(" ", args));
		string exit = args.FirstOrDefault(a => a.StartsWith("exit="));
		return exit == null ? 0 : int.Parse(exit.Substring(5));
	}
}
