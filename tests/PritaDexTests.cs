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
			Util.ProgramBase();
			main = new MainForm();
			main.Show();
		}

		public void Dispose()
		{
			WebDemoTests.StopServer();
			main.Dispose();
		}

		C1NavigationTree Tree => DemoTests.All(main).OfType<C1NavigationTree>().Single();
		C1DemoViewer Viewer => DemoTests.All(main).OfType<C1DemoViewer>().Single();
		C1DevToolFilter Filter => DemoTests.All(Tree).OfType<C1DevToolFilter>().Single();
		ToolStripButton Button(string text) => Filter.Items.OfType<ToolStripButton>().Single(b => b.Text == text);

		static string[] Paths(TreeNodeCollection nodes) =>
			nodes.Cast<TreeNode>().SelectMany(n => new[] { n.FullPath }.Concat(Paths(n.Nodes))).ToArray();

		TreeNode Node(string path) => All(Tree.TreeView.Nodes).Single(n => n.FullPath == path);

		static TreeNode[] All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();

		[Fact]
		public void P1_TreeListsTheCatalogAndTheCategoryNarrowsIt()
		{
			Assert.Equal(new[] { "Menus and Toolbars", "Menus and Toolbars > NavBar and TopicBar", "Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule",
				"True DBGrid", "True DBGrid > Grid Schedule" }, Paths(Tree.TreeView.Nodes));

			Filter.Items.OfType<ToolStripComboBox>().ElementAt(1).SelectedItem = "Grids";
			Assert.Equal(new[] { "True DBGrid", "True DBGrid > Grid Schedule" }, Paths(Tree.TreeView.Nodes));
		}

		[Fact]
		public void P2_P4_SelectingDemoAndVariationNodesRunsThem()
		{
			Tree.TreeView.SelectedNode = Node("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule");
			var demo = Assert.IsType<Demo.C1Command.NFL2006>(Tree.Tag);
			Assert.Same(Viewer, demo.Parent.Parent.Parent);
			Assert.Contains("NFL 2006 Schedule", DemoTests.All(Viewer).Select(c => c.Text));
			Assert.Contains(DemoTests.All(Viewer).OfType<TextBox>(), t => t.Text.Contains("class NFL2006"));
			Assert.IsType<ActionListDropDown>(Filter.DropDownButton.DropDown);

			main.ExecuteCommand("aspnet");
			Tree.TreeView.SelectedNode = Node("Web Samples > Sample Page > Welcome");
			var web = Assert.IsType<C1WebDemoForm>(Tree.Tag);
			Assert.Equal("/PritaDex/Sample.aspx?Variation=Welcome", web.Tag);
			Assert.Contains("Sample Page (Welcome)", DemoTests.All(Viewer).Select(c => c.Text));
		}

		[Fact]
		public void P3_NextPreviousPlayAndStop()
		{
			var tree = Tree.TreeView;
			Button("Next").PerformClick();
			Assert.Equal("Menus and Toolbars", tree.SelectedNode?.FullPath);
			Button("Next").PerformClick();
			Assert.Equal("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule", tree.SelectedNode?.FullPath);
			Button("Next").PerformClick();
			Assert.Equal("True DBGrid", tree.SelectedNode?.FullPath);
			Button("Previous").PerformClick();
			Assert.Equal("Menus and Toolbars > NavBar and TopicBar > NFL 2006 Schedule", tree.SelectedNode?.FullPath);

			Button("Next").PerformClick();
			Button("Play").PerformClick();
			Assert.True(Tree.IsPlaying);
			// A tick of the 3 s timer passes over the skipped "Grid Schedule" and wraps to the top.
			typeof(C1NavigationTree).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tree, new object[] { null, EventArgs.Empty });
			Assert.Equal("Menus and Toolbars", tree.SelectedNode?.FullPath);
			Button("Stop").PerformClick();
			Assert.False(Tree.IsPlaying);
			Assert.True(Button("Next").Enabled);
		}
	}
}
