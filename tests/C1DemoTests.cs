/*
 * Tests the C1.Demo library: the XML-backed binding sources expose each named table, the
 * action-list drop-down writes edits back to a control and reports verb clicks, and C1DemoForm can
 * be hosted, reset and cleaned of its temp files.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Demo;
using Xunit;

namespace Tests
{
	public class C1DemoTests
	{
		[Fact]
		public void L1_XmlBindingSourcesExposeTheirTables()
		{
			// Each DataMember value selects one table of the source, and the loop below switches
			// the same CategorySales object through all seven tables.
			var stock = new StockData { DataMember = "StockData" };
			Assert.True(stock.Count > 0);
			Assert.NotNull(((DataRowView)stock[0])["Close"]);

			var sales = new CategorySales();
			foreach (var table in new[] { "CategorySalesByMonth", "CategorySalesByQuarter", "CategorySalesByYear", "MonthlySalesByCategory",
				"QuarterlySalesByCategory", "YearlySalesByCategory", "TotalSalesByCategory" })
			{
				sales.DataMember = table;
				Assert.True(sales.Count > 0, table);
			}
		}

		[Fact]
		public void L1_ActionListWritesEditsBackAndRaisesVerbs()
		{
			var target = new Label { AutoSize = false, TextAlign = ContentAlignment.TopLeft, Text = "before" };
			var form = new C1DemoForm();
			form.AddActionProperty("AutoSize", target);
			form.AddActionSeparator();
			form.AddActionProperty("TextAlign", target);
			form.AddActionProperty("Text", target);
			string clicked = null;
			// The third argument gives the verb labels, and LinkClicked reports the clicked
			// label's text.
			var drop = new ActionListDropDown(null, form.DemoProperties, new[] { "Reset" });
			drop.LinkClicked += (s, e) => clicked = e.LinkText;

			drop.Items.OfType<ToolStripCheckBox>().Single().Checked = true;
			var combo = drop.Items.OfType<ToolStripComboBox>().Single();
			combo.SelectedItem = combo.Items.Cast<FieldInfo>().Single(f => f.Name == "BottomRight");
			var text = drop.Items.OfType<ToolStripTextBox>().Single();
			text.Text = "after";
			// The text box's edit reaches the label only through its protected OnLostFocus, which
			// no focus change calls in a test, so it is invoked directly.
			text.TextBox.GetType().GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text.TextBox, new object[] { EventArgs.Empty });
			drop.Items.OfType<ToolStripLabel>().Single(l => l.Text == "Reset").PerformClick();

			Assert.True(target.AutoSize);
			Assert.Equal(ContentAlignment.BottomRight, target.TextAlign);
			Assert.Equal("after", target.Text);
			Assert.Equal("Reset", clicked);
			// Items keep the order of the Add calls, so the separator added after AutoSize sits at
			// index 1.
			Assert.IsType<ToolStripSeparator>(drop.Items[1]);
		}

		[Fact]
		public void L1_DemoFormDisplaysResetsAndCleansTempFiles()
		{
			var host = new Panel();
			var form = new C1DemoForm();
			form.DisplayIn(host.Controls);
			Assert.Same(form, host.Controls[0]);
			Assert.Equal(DockStyle.Fill, form.Dock);

			string txt = form.GetTempFileName(".txt");
			// One name per extension: asking twice for ".txt" gives the same path, and ".png"
			// gives another.
			Assert.Equal(txt, form.GetTempFileName(".txt"));
			string png = form.GetTempFileName(".png");
			Assert.NotEqual(txt, png);
			File.WriteAllText(txt, "x");
			File.WriteAllText(png, "x");

			// Reset must put a fresh C1DemoForm in the host in place of the old one, dispose the
			// old one, and delete both temp files.
			form.Reset();
			Assert.Single(host.Controls);
			Assert.NotSame(form, host.Controls[0]);
			Assert.IsType<C1DemoForm>(host.Controls[0]);
			Assert.True(form.IsDisposed);
			Assert.False(File.Exists(txt));
			Assert.False(File.Exists(png));
		}
	}
}
