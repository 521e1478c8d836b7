using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SampleExplorerTests
	{
		static void Sample(string dir, string project, string name, bool readme = true)
		{
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, project), "<Project />");
			if (readme) File.WriteAllText(Path.Combine(dir, "readme.txt"), name + "\n\nAbout " + name + "\n");
			new System.Drawing.Bitmap(4, 4).Save(Path.Combine(dir, "screenshot.png"));
		}

		// The form scans the folders of its command line while it measures names; in a test the
		// folder is handed to the same method with a measuring Graphics of its own.
		static SampleExplorer.SampleExplorer Explore(string root)
		{
			var form = new SampleExplorer.SampleExplorer();
			var t = typeof(SampleExplorer.SampleExplorer);
			const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			t.GetField("gMeasure", flags).SetValue(form, form.CreateGraphics());
			t.GetMethod("ProcessDirectory", flags).Invoke(form, new object[] { root });
			return form;
		}

		[Fact]
		public void S1_ListsSamplesWithReadmeLanguageAndPicture()
		{
			string root = Util.TempDir();
			// Version 8.0 is the default: only its *2005* projects are listed.
			Sample(Path.Combine(root, "Grid", "CS"), "Grid2005.csproj", "Grid Sample");
			Sample(Path.Combine(root, "Chart", "VB"), "Chart2005.vbproj", "Chart Sample");
			Sample(Path.Combine(root, "Newer"), "Newer.csproj", "Newer Sample");
			Sample(Path.Combine(root, "NoReadme"), "NoReadme2005.csproj", "Nothing", readme: false);

			using (var form = Explore(root))
			{
				var list = DemoTests.Find<ListBox>(form, "listSamples");
				Assert.Equal(new[] { "Chart Sample (VB)", "Grid Sample (CS)" }, list.Items.Cast<object>().Select(o => o.ToString()));
				var panel = DemoTests.Find<TableLayoutPanel>(form, "layoutPanel");
				var rows = Enumerable.Range(0, 2).ToDictionary(r => DemoTests.Find<Label>(panel, r + "samp").Text);
				Assert.Equal("VB", DemoTests.Find<Label>(panel, rows["Chart Sample"] + "lang").Text);
				Assert.Equal("C#", DemoTests.Find<Label>(panel, rows["Grid Sample"] + "lang").Text);
				Assert.Contains("About Grid Sample", DemoTests.Find<TextBox>(panel, rows["Grid Sample"] + "readme").Text);
				Assert.NotNull(DemoTests.Find<PictureBox>(panel, "0picbox").Image);
				Assert.Empty(panel.Controls.Find("2samp", true));
			}
		}

		[Fact]
		public void S2_LaunchCopiesSiteAssembliesAndOpensTheIde()
		{
			string root = Util.TempDir(), asmDir = Util.TempDir(), ide = Util.TempDir();
			var cp = new CompilerParameters { OutputAssembly = Path.Combine(asmDir, "C1.Something.dll") };
			Assert.False(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(cp, "public class Something {}").Errors.HasErrors);
			Util.RegValue(Util.Registry, @"SOFTWARE\Microsoft\.NETFramework\AssemblyFolders\C1", "", asmDir);
			Directory.CreateDirectory(Path.Combine(ide, "IDE"));
			File.Copy(Path.Combine(Util.Bin, "devenv.exe"), Path.Combine(ide, "IDE", "devenv.exe"));
			Environment.SetEnvironmentVariable("VS80COMNTOOLS", ide + "/Tools\\");

			string site = Path.Combine(root, "Site");
			Directory.CreateDirectory(site);
			File.WriteAllText(Path.Combine(site, "Site2005.sln"), "");
			File.WriteAllText(Path.Combine(site, "readme.txt"), "Web Site\n");
			new System.Drawing.Bitmap(4, 4).Save(Path.Combine(site, "screenshot.png"));
			File.WriteAllText(Path.Combine(site, "Default.aspx"), "<%@ Register Assembly=\"C1.Something\" Namespace=\"C1\" TagPrefix=\"c1\" %>\n<html></html>");
			File.WriteAllText(Path.Combine(site, "licenses.licx"), "");
			File.WriteAllText(Path.Combine(site, "web.config"), "<configuration><appSettings/></configuration>");

			using (var form = Explore(root))
			{
				DemoTests.ClickLink(DemoTests.Find<LinkLabel>(form, "0link"));
			}

			Assert.True(File.Exists(Path.Combine(site, "Bin", "C1.Something.dll")));
			string opened = Path.Combine(ide, "IDE", "devenv.opened");
			for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
			Assert.Contains("Site2005.sln", File.ReadAllText(opened));
		}
	}
}
