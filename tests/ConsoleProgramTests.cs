/*
 * Runs the built console programs from Util.Bin as child processes against temporary folders: the
 * updater, the old-help cleanup tool and the toolbox installer.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
	public class ConsoleProgramTests
	{
		[Fact]
		public void U1_UpdateCopiesTempFilesAndStartsTheProgram()
		{
			// The reg folder is passed to both Util.RegValue and Util.Run, which ties the
			// InstallDir value written here to the updater's run.
			string reg = Util.TempDir(), install = Util.TempDir();
			string temp = Directory.CreateDirectory(Path.Combine(install, "LiveUTemp")).FullName;
			foreach (var name in new[] { "a.dll", "b.txt", "c1live.zip", "luu.2.exe" })
				File.WriteAllText(Path.Combine(temp, name), "new " + name);
			// Gives the updater a UI program to start; the test later takes C1LiveUI.2.started,
			// appearing in the install folder, as proof that it was started.
			File.Copy(Path.Combine(Util.Bin, "C1LiveUI.2.exe"), Path.Combine(install, "C1LiveUI.2.exe"));
			Util.RegValue(reg, @"SOFTWARE\VelteNor\C1Live2", "InstallDir", install);

			var r = Util.Run(Path.Combine(Util.Bin, "luu.2.exe"), "", reg);

			Assert.Equal(0, r.code);
			Assert.Equal("new a.dll", File.ReadAllText(Path.Combine(install, "a.dll")));
			Assert.Equal("new b.txt", File.ReadAllText(Path.Combine(install, "b.txt")));
			// The archive and the updater's own executable are on UpdateRunner's skip list, so
			// they must never reach the install folder.
			Assert.False(File.Exists(Path.Combine(install, "c1live.zip")));
			Assert.False(File.Exists(Path.Combine(install, "luu.2.exe")));
			string trace = Path.Combine(install, "C1LiveUI.2.started");
			// The updater starts the UI without waiting for it, so the test polls up to 100 times
			// at 100 ms, about ten seconds.
			for (int i = 0; i < 100 && !File.Exists(trace); i++) Thread.Sleep(100);
			Assert.True(File.Exists(trace));
		}

		[Fact]
		public void U1_WithoutTheKeySaysNotInstalled()
		{
			// A fresh empty folder with no RegValue call means the key is absent.
			var r = Util.Run(Path.Combine(Util.Bin, "luu.2.exe"), "", Util.TempDir());
			Assert.Contains("C1Live not installed. Run installation package first.", r.output);
		}

		[Fact]
		public void H1_CleansListedIniAndUnkeptHelpFiles()
		{
			string dir = Util.TempDir();
			string[] gone = { "C1.Studio_H2Reg_cmd.ini", "C1.Win.C1Sizer.2_H2Reg_cmd.ini", "Old.HxS", "Old.HxC" };
			// Each deleted kind has a kept name of the same extension beside it, so a tool that
			// deletes by extension alone fails the test.
			string[] kept = { "Other_H2Reg_cmd.ini", "C1Studio.HxS", "C1Studio2_K.HxC", "notes.txt" };
			foreach (var f in gone) File.WriteAllText(Path.Combine(dir, f), "");
			foreach (var f in kept) File.WriteAllText(Path.Combine(dir, f), "");

			var r = Util.Run(Path.Combine(Util.Bin, "RemoveOldH2Help.exe"), "\"" + dir + "\"");

			// The output is passed as the failure message, so a nonzero exit shows what the tool
			// printed.
			Assert.True(r.code == 0, r.output);
			foreach (var f in gone) Assert.False(File.Exists(Path.Combine(dir, f)), f);
			foreach (var f in kept) Assert.True(File.Exists(Path.Combine(dir, f)), f);
		}
	
		[Fact]
		public void T1_T2_WithoutTheIdeKeyDoNothing()
		{
			string exe = Path.Combine(Util.Bin, "InstallToolboxControls.exe");
			foreach (var args in new[] { "-Install -Net x.dll", "-UnInstall -Asp x x.dll" })
			{
				// Both the install and the uninstall form of the command run against an empty temp
				// folder, and each must exit with 0 and print nothing.
				var r = Util.Run(exe, args, Util.TempDir());
				Assert.Equal(0, r.code);
				Assert.Equal("", r.output.Trim());
			}
		}
	}
}
