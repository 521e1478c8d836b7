/*
 * Tests the SampleExplorer form against folders of samples written to disk, each holding a project
 * file, an optional readme and a screenshot. Explore sets the private gMeasure Graphics and then
 * calls the private ProcessDirectory, so a folder can be scanned without the command line. Scan
 * can be called again later to add another folder. The tests check the sample list and its rows,
 * keyboard and click scrolling, the command line through a compiled helper, and launching a web
 * site that copies its assemblies and opens the IDE.
 */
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
			// The readme's first line is the sample's name and the rest is its description: for
			// example "Grid Sample", a blank line, then "About Grid Sample".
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
			// gMeasure must be set before ProcessDirectory runs. CreateGraphics also creates the
			// form's window handle.
			t.GetField("gMeasure", flags).SetValue(form, form.CreateGraphics());
			Scan(form, root);
			return form;
		}

		static void Scan(SampleExplorer.SampleExplorer form, string dir) =>
			typeof(SampleExplorer.SampleExplorer).GetMethod("ProcessDirectory", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { dir });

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
				// Newer.csproj lacks "2005" and NoReadme2005 has no readme, so neither is listed.
				// The rest are sorted by name, and the parentheses show the project's language,
				// not its folder, as the "More" sample later shows.
				Assert.Equal(new[] { "Chart Sample (VB)", "Grid Sample (CS)" }, list.Items.Cast<object>().Select(o => o.ToString()));
				var panel = DemoTests.Find<TableLayoutPanel>(form, "layoutPanel");
				// Rows are named by index ("0samp", "1samp", and so on), and the dictionary maps
				// each sample name back to its row index.
				var rows = Enumerable.Range(0, 2).ToDictionary(r => DemoTests.Find<Label>(panel, r + "samp").Text);
				Assert.Equal("VB", DemoTests.Find<Label>(panel, rows["Chart Sample"] + "lang").Text);
				// The language label spells a .csproj as C#, while the list item shows CS.
				Assert.Equal("C#", DemoTests.Find<Label>(panel, rows["Grid Sample"] + "lang").Text);
				Assert.Contains("About Grid Sample", DemoTests.Find<TextBox>(panel, rows["Grid Sample"] + "readme").Text);
				Assert.NotNull(DemoTests.Find<PictureBox>(panel, "0picbox").Image);
				// Only two rows exist, so no control named "2samp" is found.
				Assert.Empty(panel.Controls.Find("2samp", true));

				// A name that begins a listed one gets a line of its own.
				Sample(Path.Combine(root, "More"), "Chart2005.csproj", "Chart");
				Scan(form, Path.Combine(root, "More"));
				// "Chart" sorts before "Chart Sample", and the new folder's sample joins the
				// existing list rather than replacing it.
				Assert.Equal(new[] { "Chart (CS)", "Chart Sample (VB)", "Grid Sample (CS)" }, list.Items.Cast<object>().Select(o => o.ToString()));
			}
		}

		// The rows run below the panel: a name click, PageDown and End scroll to them; a folder
		// given relative to the current one is listed too.
		[Fact]
		public void S1_ScrollsToEveryRowAndTakesRelativeFolders()
		{
			string root = Util.TempDir();
			for (int i = 0; i < 8; i++)
				Sample(Path.Combine(root, "samples", "S" + i), "S" + i + "2005.csproj", "Sample " + i);

			using (var form = Explore(root))
			{
				form.Show();
				Application.DoEvents();
				var list = DemoTests.Find<ListBox>(form, "listSamples");
				var panel = DemoTests.Find<TableLayoutPanel>(form, "layoutPanel");
				// AutoScrollPosition.Y is negative when the panel is scrolled, so negating it
				// gives the scroll offset in pixels.
				Func<int> top = () => -panel.AutoScrollPosition.Y;
				var key = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

				var readme = DemoTests.Find<TextBox>(panel, "7readme");
				int index = list.FindString(DemoTests.Find<Label>(panel, "7samp").Text);
				var item = list.GetItemRectangle(index);
				// Before the click, row 7 lies below the visible part of the panel.
				Assert.True(readme.Top >= panel.ClientSize.Height);
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.X + 2, item.Y + 2, 0) });
				list.SelectedIndex = index;
				DemoTests.Raise(list, "OnSelectedIndexChanged");
				// Selecting the row scrolls the panel so that row 7's readme top falls inside the
				// visible client height.
				Assert.InRange(readme.Top, 0, panel.ClientSize.Height - 1);

				key.Invoke(form, new object[] { new KeyEventArgs(Keys.Home) });
				Assert.Equal(0, top());
				// Keys.Next is PageDown, and one page scrolls by exactly the client height: from 0
				// to 300 on a 300-pixel panel.
				key.Invoke(form, new object[] { new KeyEventArgs(Keys.Next) });
				Assert.Equal(panel.ClientSize.Height, top());
				key.Invoke(form, new object[] { new KeyEventArgs(Keys.End) });
				// End scrolls to the furthest position, which is the content height minus the
				// visible height.
				Assert.Equal(panel.DisplayRectangle.Height - panel.ClientSize.Height, top());
			}

			string helper = Path.Combine(Util.Bin, "ListSamples.exe");
			// The helper references SampleExplorer.exe and prints the form's Text and the list's
			// item count, joined by "|".
			var cp = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", Path.Combine(Util.Bin, "SampleExplorer.exe") }) { OutputAssembly = helper, GenerateExecutable = true };
			Assert.False(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(cp,
				"class P { static void Main() { var f = new SampleExplorer.SampleExplorer(); System.Console.WriteLine(f.Text + \"|\" + ((System.Windows.Forms.ListBox)f.Controls[\"listSamples\"]).Items.Count); } }").Errors.HasErrors);
			string cwd = Environment.CurrentDirectory;
			Environment.CurrentDirectory = root;
			// "samples" is resolved against the current folder, which is set to root here. The
			// title names that folder, and all eight samples are listed.
			try { Assert.Equal("Samples of samples|8", Util.Run(helper, "samples").output.Split('\n')[0]); }
			finally { Environment.CurrentDirectory = cwd; }
		}

		[Fact]
		public void S2_LaunchCopiesSiteAssembliesAndOpensTheIde()
		{
			string root = Util.TempDir(), asmDir = Util.TempDir(), ide = Util.TempDir();
			// C1.Something, and C1.ChainA, which refers to C1.ChainB, which refers to C1.ChainC.
			void Compile(string name, string source, params string[] refs)
			{
				// Each reference becomes a DLL path in asmDir, so an assembly must be compiled
				// before any assembly that refers to it.
				var cp = new CompilerParameters(refs.Select(r => Path.Combine(asmDir, r + ".dll")).ToArray()) { OutputAssembly = Path.Combine(asmDir, name + ".dll") };
				Assert.False(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(cp, source).Errors.HasErrors);
			}
			Compile("C1.Something", "public class Something {}");
			Compile("C1.ChainC", "public class C {}");
			Compile("C1.ChainB", "public class B { public C c; }", "C1.ChainC");
			Compile("C1.ChainA", "public class A { public B b; }", "C1.ChainB");
			// This registers asmDir as a .NET Framework assembly folder, where the launch is
			// expected to find the assemblies.
			Util.RegValue(Util.Registry, @"SOFTWARE\Microsoft\.NETFramework\AssemblyFolders\C1", "", asmDir);
			Directory.CreateDirectory(Path.Combine(ide, "IDE"));
			File.Copy(Path.Combine(Util.Bin, "devenv.exe"), Path.Combine(ide, "IDE", "devenv.exe"));
			// The variable points at the Tools folder under ide, and the launch must find
			// devenv.exe in the sibling IDE folder. The path mixes '/' and '\' separators.
			Environment.SetEnvironmentVariable("VS80COMNTOOLS", ide + "/Tools\\");

			// Launches a web site whose page names the assembly, and gives its folder.
			string Launch(string root, string assembly)
			{
				string site = Path.Combine(root, "Site");
				Directory.CreateDirectory(site);
				File.WriteAllText(Path.Combine(site, "Site2005.sln"), "");
				File.WriteAllText(Path.Combine(site, "readme.txt"), "Web Site\n");
				new System.Drawing.Bitmap(4, 4).Save(Path.Combine(site, "screenshot.png"));
				// The Register directive names the assembly that must be copied into the site's
				// Bin folder.
				File.WriteAllText(Path.Combine(site, "Default.aspx"), "<%@ Register Assembly=\"" + assembly + "\" Namespace=\"C1\" TagPrefix=\"c1\" %>\n<html></html>");
				File.WriteAllText(Path.Combine(site, "licenses.licx"), "");
				File.WriteAllText(Path.Combine(site, "web.config"), "<configuration><appSettings/></configuration>");
				using (var form = Explore(root))
					DemoTests.ClickLink(DemoTests.Find<LinkLabel>(form, "0link"));
				return site;
			}

			string site = Launch(root, "C1.Something");
			Assert.True(File.Exists(Path.Combine(site, "Bin", "C1.Something.dll")));
			// A second site of the same assembly gets its references' references too.
			Launch(Util.TempDir(), "C1.ChainA");
			string second = Launch(Util.TempDir(), "C1.ChainA");
			Assert.True(File.Exists(Path.Combine(second, "Bin", "C1.ChainC.dll")));
			string opened = Path.Combine(ide, "IDE", "devenv.opened");
			// The loop polls up to 100 times at 100 ms, about 10 s in all, for the file in which
			// the launched devenv.exe records the solution it opened.
			for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
			Assert.Contains("Site2005.sln", File.ReadAllText(opened));

			// A locator whose filter is set later still finds the assemblies; an assembly is read
			// from a path relative to the current folder.
			var locator = new SampleExplorer.SampleExplorer.AssemblyLocator();
			// FileFilter is set after construction, and the lookup must still use it.
			locator.FileFilter = "C1.*.dll";
			Assert.EndsWith("C1.Something.dll", locator.GetAssemblyPath("C1.Something", "80"));
			string cwd = Environment.CurrentDirectory;
			Environment.CurrentDirectory = asmDir;
			// Only the direct reference, C1.ChainB, is expected, not C1.ChainC further down the
			// chain.
			try { Assert.Equal("C1.ChainB", new SampleExplorer.AssemblyInfoFetch().GetAssemblyReferenceNames("C1.ChainA.dll", "C1.", false)); }
			finally { Environment.CurrentDirectory = cwd; }
		}
	}
}
