// Stand-in for the IDE's devenv.exe, which SampleExplorer starts to open a sample.
using System;
using System.IO;
using System.Reflection;

namespace devenv
{
	public class Program
	{
		static void Main(string[] args)
		{
			// Records the file it was asked to open in devenv.opened beside itself (its path may
			// hold Windows separators).
			string dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location.Replace('\\', '/'));
			File.AppendAllText(Path.Combine(dir, "devenv.opened"), string.Join(" ", args) + Environment.NewLine);
		}
	}
}
