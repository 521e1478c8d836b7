using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class DemoTests
	{
		internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		internal static void Click(Control parent, string text) =>
			All(parent).OfType<Button>().First(b => b.Text == text).PerformClick();

		internal static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
			c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		internal static void ClickLink(Control parent, string text)
		{
			var link = All(parent).OfType<LinkLabel>().First(l => l.Text == text);
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		[Fact]
		public void D1_NFL2006FiltersAndFormatsTheSchedule()
		{
			using (var form = new Demo.C1Command.NFL2006())
			{
				form.Show();
				var grid = Find<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(form, "c1TrueDBGrid1");
				var nav = Find<C1.Win.C1Command.C1NavBar>(form, "c1NavBar1");
				Func<string[][]> rows = () => grid.Rows.Cast<DataGridViewRow>()
					.Select(r => new[] { (string)r.Cells["date"].Value, (string)r.Cells["home"].Value, (string)r.Cells["away"].Value }).ToArray();
				int all = rows().Length;
				Assert.True(all > 8);

				Find<MonthCalendar>(form, "monthCalendar1").SetDate(new DateTime(2006, 9, 20));
				Click(nav, "Calendar");
				Assert.InRange(rows().Length, 1, all - 1);
				Assert.All(rows(), r => Assert.True(DateTime.Parse(r[0], new System.Globalization.CultureInfo("en-US")) >= new DateTime(2006, 9, 20)));

				Click(nav, "Teams");
				var tree = Find<TreeView>(form, "treeView1");
				tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "East");
				var east = new[] { "Buffalo", "Miami", "New England", "New York Jets" };
				Assert.NotEmpty(rows());
				Assert.All(rows(), r => Assert.True(east.Contains(r[1]) || east.Contains(r[2])));

				Click(nav, "Schedule");
				Assert.Equal(all, rows().Length);
				var home = grid.Rows[0].Cells["home"];
				Assert.Equal("at " + home.Value, home.FormattedValue);

				var bar = Find<C1.Win.C1Command.C1TopicBar>(form, "c1TopicBar1");
				ClickLink(bar, "Toggle splitter bar");
				Assert.Equal(2, grid.Splits.Count);
				ClickLink(bar, "Toggle splitter bar");
				Assert.Equal(1, grid.Splits.Count);
				Assert.Contains("class NFL2006", form.DemoCode);
			}
		}
	}
}
