// Stand-in for C1LiveUI.2.exe, the installed program that luu.2 starts after an update.
using System;
using System.IO;
using System.Reflection;

namespace C1LiveUI
{
	public class Program
	{
		static void Main(string[] args)
		{
			// Leaves a trace beside itself that it was started (its path may hold Windows separators).
			string dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location.Replace('\\', '/'));
			File.WriteAllText(Path.Combine(dir, "C1LiveUI.2.started"), DateTime.Now.ToString());
		}
	}
}
