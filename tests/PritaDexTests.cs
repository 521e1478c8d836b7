/*
 * Drives the PritaDex MainForm through its navigation tree, demo viewer, help pane, tools view,
 * capture command, version label and resource library. The constructor gives each test a freshly
 * shown MainForm, and Dispose stops the web demo server and disposes the form, so tests share no
 * window state. The Tree, Viewer and Filter properties look their controls up again on every use.
 * Paths, All and Node walk the tree depth-first, so expectations can be written as full paths.
 * Views are switched by sending commands such as "net", "aspnet", "help" and "tools" to
 * ExecuteCommand.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Demo;
using PritaDex;
using Xunit;

namespace Tests
{
	public class PritaDexTests : IDisposable
	{
		readonly MainForm main;

		public PritaDexTests()
		{
			main = new MainForm();
			main.Show();
		}

		public void Dispose()
		{
			// The server is stopped after every test, whether or not the test opened a web demo.
			WebDemoTests.StopServer();
			main.Dispose();
		}

		/// <summary>
		/// Single throws unless exactly one such control exists, so a missing or duplicated control
		/// fails the test at this lookup.
		/// </summary>
		C1NavigationTree Tree => DemoTests.All(main).OfType<C1NavigationTree>().Single();
		C1DemoViewer Viewer => DemoTests.All(main).OfType<C1DemoViewer>().Single();
		C1DevToolFilter Filter => DemoTests.All(Tree).OfType<C1DevToolFilter>().Single();
		ToolStripButton Button(string text) => Filter.Items.OfType<ToolStripButton>().Single(b => b.Text == text);

		/// <summary>
		/// This is a pre-order walk: each node's FullPath comes before its children's, so the
		/// expected arrays follow display order. FullPath joins names with TreeView.PathSeparator,
		/// so the " &gt; " in the expected paths needs that separator on this tree.
		/// </summary>
		static string[] Paths(TreeNodeCollection nodes) =>
			nodes.Cast<TreeNode>().SelectMany(n => new[] { n.FullPath }.Concat(Paths(n.Nodes))).ToArray();

		/// <summary>
		/// Single throws if no node has the path or if two nodes share it.
		/// </summary>
		TreeNode Node(string path) => All(Tree.TreeView.Nodes).Single(n => n.FullPath == path);

		static TreeNode[] All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();

		[Fact]
		public void P1_TreeListsTheCatalogAndTheCategoryNarrowsIt()
		{
			Assert.Equal(new[] { "Menus and Toolbars", "Menus and Toolbars > NavBar and TopicBar", "Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule",
				"True DBGrid", "True DBGrid > Grid Schedule", "Sizer", "Sizer > Sizer New Features", "SpellChecker", "SpellChecker > C1SpellChecker Component",
				"Studio Enterprise", "Studio Enterprise > Visual Styles" }, Paths(Tree.TreeView.Nodes));

			// A demo stays selected while the category empties the tree; switching views then
			// finds the selection gone.
			Tree.TreeView.SelectedNode = Node("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule");
			// The second ToolStripComboBox of the filter is the category choice.
			Filter.Items.OfType<ToolStripComboBox>().ElementAt(1).SelectedItem = "Grids";
			Assert.Equal(new[] { "True DBGrid", "True DBGrid > Grid Schedule" }, Paths(Tree.TreeView.Nodes));
			main.ExecuteCommand("aspnet");
			main.ExecuteCommand("net");
			// After the view switch, the selection falls back to the first root of the narrowed
			// tree rather than to a demo.
			Assert.Equal("True DBGrid", Tree.TreeView.SelectedNode?.FullPath);
		}

		[Fact]
		public void P2_P4_SelectingDemoAndVariationNodesRunsThem()
		{
			Tree.TreeView.SelectedNode = Node("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule");
			// Tree.Tag holds the running demo form, so its type shows which demo the selection
			// started.
			var demo = Assert.IsType<Demo.C1Command.NFL2006>(Tree.Tag);
			// The demo form sits three container levels below the viewer.
			Assert.Same(Viewer, demo.Parent.Parent.Parent);
			Assert.Contains("NFL 2006 Schedule", DemoTests.All(Viewer).Select(c => c.Text));
			// The whole description shows, however many lines it wraps to.
			var description = DemoTests.All(Viewer).OfType<Label>().Single(l => l.Text == demo.DemoDescription);
			using (var g = description.CreateGraphics())
				Assert.True(g.MeasureString(description.Text, description.Font, description.Width).Height <= description.Height);
			// The viewer also shows the demo's source code, found here by its class declaration.
			Assert.Contains(DemoTests.All(Viewer).OfType<TextBox>(), t => t.Text.Contains("class NFL2006"));
			Assert.IsType<ActionListDropDown>(Filter.DropDownButton.DropDown);

			// A demo's action properties reach the drop-down, and its Reset verb reloads the demo.
			demo.AddActionProperty("Text", demo);
			// This is called after AddActionProperty so that the rebuilt drop-down includes the
			// new property.
			Tree.RefreshDropDownButton();
			var actions = Filter.DropDownButton.DropDown.Items.Cast<ToolStripItem>();
			Assert.Contains(actions, i => i.Text == "Text");
			actions.OfType<ToolStripLabel>().Single(l => l.Text == "Reset").PerformClick();
			Assert.IsType<Demo.C1Command.NFL2006>(Tree.Tag);
			// Reset creates a new instance of the same demo type and disposes the old one.
			Assert.NotSame(demo, Tree.Tag);
			Assert.True(demo.IsDisposed);

			main.ExecuteCommand("aspnet");
			Tree.TreeView.SelectedNode = Node("Web Samples > Sample Page > Welcome");
			var web = Assert.IsType<C1WebDemoForm>(Tree.Tag);
			// A web demo's Tag is its page URL, with the variation passed as the Variation query
			// value. The caption puts the variation in parentheses after the page name.
			Assert.Equal("/PritaDex/Sample.aspx?Variation=Welcome", web.Tag);
			Assert.Contains("Sample Page (Welcome)", DemoTests.All(Viewer).Select(c => c.Text));
		}

		[Fact]
		public void P3_NextPreviousPlayAndStop()
		{
			var tree = Tree.TreeView;
			// With nothing selected, Next picks the first root.
			Button("Next").PerformClick();
			Assert.Equal("Menus and Toolbars", tree.SelectedNode?.FullPath);
			Button("Next").PerformClick();
			// Next goes from the root straight to its demo, passing over the intermediate NavBar
			// and TopicBar node.
			Assert.Equal("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule", tree.SelectedNode?.FullPath);
			Button("Next").PerformClick();
			Assert.Equal("True DBGrid", tree.SelectedNode?.FullPath);
			Button("Previous").PerformClick();
			// Previous steps back from True DBGrid to the last demo before it, not to the
			// intermediate node.
			Assert.Equal("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule", tree.SelectedNode?.FullPath);

			Button("Next").PerformClick();
			Button("Play").PerformClick();
			Assert.True(Tree.IsPlaying);
			// A tick of the 3 s timer passes over the skipped "Grid Schedule".
			typeof(C1NavigationTree).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tree, new object[] { null, EventArgs.Empty });
			Assert.Equal("Sizer", tree.SelectedNode?.FullPath);
			Button("Stop").PerformClick();
			Assert.False(Tree.IsPlaying);
			// After Stop, Next is enabled again for manual stepping.
			Assert.True(Button("Next").Enabled);
		}

		[Fact]
		public void P5_HelpPaneListsLoadsSelectsSyncsAndCloses()
		{
			main.ExecuteCommand("help");
			// The help command brings up a single C1HelpViewer, whose table of contents is its
			// only TreeView.
			var help = DemoTests.All(main).OfType<C1HelpViewer>().Single();
			var toc = DemoTests.All(help).OfType<TreeView>().Single();
			Assert.True(help.Visible);
			Assert.Equal(new[] { "Getting Started", "Demos", "Release Notes" }, toc.Nodes.Cast<TreeNode>().Select(n => n.Text));

			// Expanding the first root fills in the children that the next assert reads.
			toc.Nodes[0].Expand();
			Assert.Equal(new[] { "Browsing the Demos", "Running a Demo" }, toc.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			toc.SelectedNode = toc.Nodes[0].Nodes[1];
			// Selecting a table-of-contents node sets NodeUrl to that topic's page.
			Assert.Equal("http://helpcentral.example/docs/Help.xml/running.htm", help.NodeUrl);

			main.VisitUrl("http://helpcentral.example/docs/Help.xml/nfl2006.htm");
			// VisitUrl syncs the table of contents to the visited page. The expected path is
			// written with " > " and converted to the help tree's own PathSeparator.
			Assert.Equal("Demos > NFL 2006 Schedule".Replace(" > ", toc.PathSeparator), toc.SelectedNode.FullPath);

			var strip = DemoTests.All(help).OfType<ToolStrip>().Single();
			// OnItemClicked is raised for the strip's only button, just as a click on it would
			// raise it. The pane must then be hidden and report IsClosed.
			typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(strip.Items.OfType<ToolStripButton>().Single()) });
			Assert.False(help.Visible);
			Assert.True(help.IsClosed);
		}

		[Fact]
		public void P6_ToolsViewShowsPickedCategoryAndProduct()
		{
			main.ExecuteCommand("tools");
			var picker = DemoTests.All(main).OfType<C1DevToolPicker>().Single();
			DemoTests.All(picker).OfType<ComboBox>().Single().SelectedItem = "Grids";
			DemoTests.All(picker).OfType<ListBox>().Single().SelectedItem = "True DBGrid";
			var text = DemoTests.All(main).OfType<TextBox>().Single(t => t.Multiline);
			// The multiline text box reports both picks on separate lines, joined by CRLF.
			Assert.Equal("Category: Grids\r\nProduct: True DBGrid", text.Text);

			main.ExecuteCommand("net");
			// The category picked in the tools view carries over to the net view's tree and
			// narrows it to Grids, as in P1.
			Assert.Equal(new[] { "True DBGrid", "True DBGrid > Grid Schedule" }, Paths(Tree.TreeView.Nodes));
		}

		// A demo's screenshot is what the screen shows of it; a variation's readme is its own
		// description.
		[Fact]
		public void P8_CaptureWritesScreenshotAndReadmeOfTheDemo()
		{
			string zip = System.IO.Path.Combine(Util.Bin, "PritaDex.zip");
			// The archive is deleted first, so the capture must create it.
			System.IO.File.Delete(zip);
			var capture = typeof(C1NavigationTree).GetMethod("buttonCapture_Click", BindingFlags.NonPublic | BindingFlags.Instance);
			Tree.TreeView.SelectedNode = Node("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule");
			// Pending messages, such as painting the newly selected demo, are processed before the
			// screen is captured.
			Application.DoEvents();
			capture.Invoke(Tree, new object[] { null, EventArgs.Empty });
			var variation = Tree.TreeView.Nodes.Add("Variation Demo").Nodes.Add("Blue");
			// The node is built by hand, with a DemoTag for VariationDemo and a Variation made
			// from its Blue method.
			variation.Tag = new DemoTag(typeof(VariationDemo), new Variation(typeof(VariationDemo).GetMethod("Blue")));
			Tree.TreeView.SelectedNode = variation;
			capture.Invoke(Tree, new object[] { null, EventArgs.Empty });

			using (var archive = System.IO.Compression.ZipFile.OpenRead(zip))
			{
				// Entry folders follow the tree path, with each " > " turned into "/".
				string path = "Menus and Toolbars/NavBar and TopicBar/NFL 2006 Schedule/";
				using (var png = new System.Drawing.Bitmap(archive.GetEntry(path + "screenshot.png").Open()))
				{
					var colors = Enumerable.Range(0, png.Width * png.Height).Select(i => png.GetPixel(i % png.Width, i / png.Width)).Distinct();
					// Take(2) stops the scan at the second distinct colour. Finding more than one
					// colour shows the picture is not a single flat fill.
					Assert.True(colors.Take(2).Count() > 1);
				}
				using (var r = new System.IO.StreamReader(archive.GetEntry("Variation Demo/Blue/readme.txt").Open()))
					Assert.Equal("Turns the form blue.", r.ReadToEnd());
			}
		}

		// The pages that the browsers open as res://<folder>C1StudioLiveResources.dll/23/<page>,
		// read back from the built library's Win32 resources.
		[Fact]
		public void P7_ResourceLibraryHoldsTheStartAndProductPages()
		{
			// llvm-readobj must be reachable on the PATH. Its --coff-resources dump lists each
			// resource's name, followed by a hex dump of its data.
			var psi = new System.Diagnostics.ProcessStartInfo("llvm-readobj", "--coff-resources \"" + System.IO.Path.Combine(Util.Bin, "C1StudioLiveResources.dll") + "\"")
			{ UseShellExecute = false, RedirectStandardOutput = true };
			string dump;
			using (var p = System.Diagnostics.Process.Start(psi)) dump = p.StandardOutput.ReadToEnd();
			var pages = new System.Collections.Generic.Dictionary<string, System.Text.StringBuilder>();
			System.Text.StringBuilder page = null;
			foreach (string line in dump.Split('\n'))
			{
				// A "Name: X [" line starts a new resource. The hex groups on the lines after it,
				// up to the "|" that opens the text column, are that resource's bytes.
				var name = System.Text.RegularExpressions.Regex.Match(line, @"Name: (\S+) \[");
				var data = System.Text.RegularExpressions.Regex.Match(line, @"^\s+[0-9A-F]{4}: ([0-9A-F ]+?)\s+\|");
				if (name.Success) pages[name.Groups[1].Value] = page = new System.Text.StringBuilder();
				else if (data.Success)
					foreach (string word in data.Groups[1].Value.Split(' '))
						for (int i = 0; i < word.Length; i += 2) page.Append((char)Convert.ToByte(word.Substring(i, 2), 16));
			}
			// Exactly these three resource names, in sorted order, must be in the library.
			Assert.Equal(new[] { "ASPNETDEMOS.HTML", "NETDEMOS.HTML", "PRODUCT.HTML" }, pages.Keys.OrderBy(k => k));
			Assert.Contains("function SetProduct(tag, sum, url)", pages["PRODUCT.HTML"].ToString());
			Assert.Contains("window.external.ExecuteCommand('aspnet')", pages["NETDEMOS.HTML"].ToString());
		}

		[Fact]
		public void P9_VersionLabelShowsBuildAndClickOnce()
		{
			var label = DemoTests.All(main).OfType<C1VersionLabel>().Single();
			// The Build line is the entry assembly's version. ClickOnce is expected to read No
			// when run from the test host.
			Assert.Equal("Build: " + Assembly.GetEntryAssembly().GetName().Version + "\r\nClickOnce: No", label.Text);
		}

		[Fact]
		public void P1_WithoutTheCatalogTheTreeListsTheDemoFormsOfTheDlls()
		{
			string catalog = System.IO.Path.Combine(Util.Bin, "PritaDex.xml");
			// The catalog is moved aside so the new MainForm must build its tree without it. The
			// finally block moves it back even when an assert fails.
			System.IO.File.Move(catalog, catalog + ".away");
			try
			{
				using (var other = new MainForm())
				{
					other.Show();
					var tree = DemoTests.All(other).OfType<C1NavigationTree>().Single();
					var spell = All(tree.TreeView.Nodes).Single(n => n.Text == "C1SpellChecker Component");
					// Even without the catalog, nodes carry DemoTags whose Type is the demo form
					// class found in a DLL.
					Assert.Equal(typeof(Demo.C1Command.SpellChecker), ((DemoTag)spell.Tag).Type);
					Assert.Contains(All(tree.TreeView.Nodes), n => (n.Tag as DemoTag)?.Type == typeof(Demo.C1Command.NFL2006));
					// The tests' library exports other types before its demo form.
					Assert.Contains(All(tree.TreeView.Nodes), n => (n.Tag as DemoTag)?.Type == typeof(VariationDemo));
				}
			}
			finally { System.IO.File.Move(catalog + ".away", catalog); }
		}
	}

	/// <summary>
	/// This demo form is used by the capture and viewer tests. Its Blue method is a variation, and
	/// the Description attribute text is what those tests expect as the readme and as the viewer's
	/// description.
	/// </summary>
	public class VariationDemo : C1DemoForm
	{
		[System.ComponentModel.Description("Turns the form blue.")]
		public void Blue() { BackColor = System.Drawing.Color.Blue; }
	}

	public class DemoViewerTests
	{
		[Fact]
		public void P2_ViewerRunsAVariationWithItsDescription()
		{
			using (var host = new Form())
			{
				var viewer = new C1DemoViewer { Dock = DockStyle.Fill };
				host.Controls.Add(viewer);
				host.Show();
				var variation = new Variation(typeof(VariationDemo).GetMethod("Blue"));
				// Run takes the DemoTag, a flag and the caption, and returns the demo form after
				// the variation has run, so BackColor is already blue.
				var demo = viewer.Run(new DemoTag(typeof(VariationDemo), variation), false, "Variation Demo (Blue)");
				Assert.Equal(System.Drawing.Color.Blue, demo.BackColor);
				var texts = DemoTests.All(viewer).Select(c => c.Text).ToArray();
				Assert.Contains("Variation Demo (Blue)", texts);
				Assert.Contains("Turns the form blue.", texts);
				// Closing the viewer disposes the demo it ran.
				viewer.Close();
				Assert.True(demo.IsDisposed);
			}
		}
	}
}
