using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security;

namespace Tests
{
	static class Util
	{
		public static readonly string Bin = Path.GetDirectoryName(typeof(Util).Assembly.Location);

		// HKLM of the test process itself (set in test.runsettings).
		public static string Registry => Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");

		// The tests run in the test host's own domain, whose base is the host's folder: it is set to
		// the output folder, with the trailing separator that a program's own base has and which
		// the code joins file names to.
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void ProgramBase()
		{
			WaitForDisplay();
			const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", flags).GetValue(AppDomain.CurrentDomain);
			setup.GetType().GetField("application_base", flags).SetValue(setup, Bin + "/");
		}

		[System.Runtime.InteropServices.DllImport("libX11.so.6")]
		static extern IntPtr XOpenDisplay(IntPtr name);

		static IntPtr display;

		// An X server resets whenever its last client leaves, and refuses connections meanwhile.
		// The test process holds a connection of its own from the start, so the forms it makes and
		// the programs it starts always find the display up.
		static void WaitForDisplay()
		{
			for (int i = 0; i < 100 && display == IntPtr.Zero; i++)
			{
				display = XOpenDisplay(IntPtr.Zero);
				if (display == IntPtr.Zero) System.Threading.Thread.Sleep(100);
			}
			if (display == IntPtr.Zero)
				Console.Error.WriteLine("No display answers at DISPLAY=" + Environment.GetEnvironmentVariable("DISPLAY"));
		}

		public static string TempDir()
		{
			string d = Path.Combine(Path.GetTempPath(), "pdx" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		// Writes a value the way Mono's file-backed registry keeps it under MONO_REGISTRY_PATH.
		public static void RegValue(string regRoot, string key, string name, string value)
		{
			string dir = Path.Combine(regRoot, "LocalMachine", key.Replace('\\', '/').ToLowerInvariant());
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "values.xml"),
				"<values>\n<value name=\"" + name + "\" type=\"string\">" + SecurityElement.Escape(value) + "</value>\n</values>");
		}

		// Runs an exe under mono, as its users start it, and returns its exit code and output.
		public static (int code, string output) Run(string exe, string args, string regRoot = null)
		{
			var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
			{ UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			if (regRoot != null) psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = regRoot;
			using (var p = Process.Start(psi))
			{
				string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				return (p.ExitCode, output);
			}
		}
	}
}

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method)]
	sealed class ModuleInitializerAttribute : Attribute { }
}
