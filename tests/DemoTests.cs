/*
 * Drives the Demo.C1Command forms (NFL2006, SizerNewFeatures, SpellChecker and VisualStyles)
 * through their controls as a user would, and checks the results. The helpers find controls by
 * name or text across the whole control tree and call protected event methods by reflection. Modal
 * dialogs are answered by a timer that WhenShown starts before the action that opens them.
 */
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
		/// <summary>
		/// Searches all descendants and throws unless exactly one control has that name.
		/// </summary>
		internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		/// <summary>
		/// All lists parents before their children, so the first matching button in that order is
		/// clicked.
		/// </summary>
		internal static void Click(Control parent, string text) =>
			All(parent).OfType<Button>().First(b => b.Text == text).PerformClick();

		internal static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
			c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		internal static void ClickLink(Control parent, string text) => ClickLink(All(parent).OfType<LinkLabel>().First(l => l.Text == text));

		/// <summary>
		/// Calls the protected OnLinkClicked with the label's first link, as a mouse click would,
		/// without needing a mouse.
		/// </summary>
		internal static void ClickLink(LinkLabel link)
		{
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		// Acts on the modal dialog of that title once it shows, and closes it: a test must not
		// wait on it.
		internal static void WhenShown(string title, Action<Form> act)
		{
			// A WinForms timer ticks through the message loop, which ShowDialog keeps pumping, so
			// the tick runs while the dialog is open. WhenShown must therefore be called before
			// the action that opens the dialog.
			var timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
				if (dialog == null) return;
				// Stopped before act runs, so a later tick cannot start a second act on the same
				// dialog.
				timer.Stop();
				try { act(dialog); }
				finally { dialog.Close(); }
			};
			timer.Start();
		}

		[Fact]
		public void D1_NFL2006FiltersAndFormatsTheSchedule()
		{
			using (var form = new Demo.C1Command.NFL2006())
			{
				form.Show();
				var grid = Find<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(form, "c1TrueDBGrid1");
				var nav = Find<C1.Win.C1Command.C1NavBar>(form, "c1NavBar1");
				var bar = Find<C1.Win.C1Command.C1TopicBar>(form, "c1TopicBar1");
				// shown is every visible row, and rows keeps only the visible rows without a Tag,
				// as date, home and away text; these are the rows the test counts as games.
				Func<DataGridViewRow[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToArray();
				Func<string[][]> rows = () => shown().Where(r => r.Tag == null)
					.Select(r => new[] { (string)r.Cells["date"].Value, (string)r.Cells["home"].Value, (string)r.Cells["away"].Value }).ToArray();
				int all = rows().Length;
				Assert.True(all > 8);

				// Picking 20 September 2006 and opening the Calendar pane must leave some games
				// but not all, none of them earlier than that date.
				Find<MonthCalendar>(form, "monthCalendar1").SetDate(new DateTime(2006, 9, 20));
				Click(nav, "Calendar");
				Assert.InRange(rows().Length, 1, all - 1);
				// The dates are parsed as en-US text, which must match the format the grid shows.
				Assert.All(rows(), r => Assert.True(DateTime.Parse(r[0], new System.Globalization.CultureInfo("en-US")) >= new DateTime(2006, 9, 20)));

				Click(nav, "Teams");
				var tree = Find<TreeView>(form, "treeView1");
				// The East node sits under the first root node, and a game stays when either team
				// is from the East.
				tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "East");
				var east = new[] { "Buffalo", "Miami", "New England", "New York Jets" };
				Assert.NotEmpty(rows());
				Assert.All(rows(), r => Assert.True(east.Contains(r[1]) || east.Contains(r[2])));

				// Export writes the games shown, as shown, to the file picked; Cancel writes none.
				string file = System.IO.Path.Combine(Util.TempDir(), "east.txt");
				WhenShown("Save As", dialog =>
				{
					// The editable combo in the Save As dialog takes the file name before Save is
					// pressed.
					All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
					Click(dialog, "Save");
				});
				ClickLink(bar, "Export to file");
				var lines = System.IO.File.ReadAllLines(file);
				Assert.Equal("week\tdate\thome\taway", lines[0]);
				// The file has a header line and then one line per visible row, group rows
				// included. Lines with an empty date column are not games, so the rest must equal
				// the game count.
				Assert.Equal(shown().Length, lines.Length - 1);
				var games = lines.Skip(1).Select(l => l.Split('\t')).Where(c => c[1].Length > 0).ToArray();
				Assert.Equal(rows().Length, games.Length);
				// The home column is written as shown, with its "at " prefix, which is stripped
				// before comparing.
				Assert.All(games, c => Assert.True(east.Contains(c[2].Replace("at ", "")) || east.Contains(c[3])));
				WhenShown("Save As", dialog => Click(dialog, "Cancel"));
				System.IO.File.Delete(file);
				// After the file is deleted and the dialog cancelled, the same link must leave no
				// file behind.
				ClickLink(bar, "Export to file");
				Assert.False(System.IO.File.Exists(file));

				// The Schedule pane drops the filters, so every game shows again.
				Click(nav, "Schedule");
				Assert.Equal(all, rows().Length);
				// Row 0 is a week's group header, so row 1 is the first game. Its raw value is the
				// team name, while the shown text adds "at ".
				var home = grid.Rows[1].Cells["home"];
				Assert.Equal("at " + home.Value, home.FormattedValue);

				// The schedule is grouped by week: Collapse leaves the group rows, Expand all rows.
				Assert.Equal(C1.Win.C1TrueDBGrid.RowTypeEnum.GroupHeader, grid.Splits[0].Rows[0].RowType);
				ClickLink(bar, "Collapse all rows");
				// After Collapse, every visible row is a group header, one for each distinct week.
				Assert.All(shown(), r => Assert.Equal(C1.Win.C1TrueDBGrid.RowTypeEnum.GroupHeader, grid.Splits[0].Rows[r.Index].RowType));
				Assert.Equal(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["week"].Value).Distinct().Count(), shown().Length);
				ClickLink(bar, "Expand all rows");
				Assert.Equal(grid.Rows.Count, shown().Length);

				// A second split is a second view of the rows beside the grid, following its current row.
				ClickLink(bar, "Toggle splitter bar");
				// The split adds a second DataGridView to the form. It shows the same number of
				// rows, and setting grid.Row to 5 must move its current cell to row 5. Toggling
				// again removes it.
				Assert.Equal(2, grid.Splits.Count);
				var second = form.Controls.OfType<DataGridView>().Single(v => v != grid);
				Assert.Equal(grid.Rows.Count, second.Rows.Count);
				grid.Row = 5;
				Assert.Equal(5, second.CurrentCell.RowIndex);
				ClickLink(bar, "Toggle splitter bar");
				Assert.Equal(1, grid.Splits.Count);
				Assert.Single(form.Controls.OfType<DataGridView>());
				// DemoCode must carry the source text of the form's class.
				Assert.Contains("class NFL2006", form.DemoCode);
			}
		}

		/// <summary>
		/// Calls a protected On-method such as OnMouseEnter with empty event args.
		/// </summary>
		internal static void Raise(Control c, string method) =>
			c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

		[Fact]
		public void D2_SizerLaysOutKeepsFixedBandsAnimatesAndHighlights()
		{
			// Shown as the viewer shows a demo: shrunk into a panel, then grown to the panel's size.
			using (var host = new Form { ClientSize = new System.Drawing.Size(730, 480) })
			using (var form = new Demo.C1Command.SizerNewFeatures())
			{
				var panel = new Panel { Dock = DockStyle.Fill };
				host.Controls.Add(panel);
				host.Show();
				// The 730 by 480 host is shown before the form is put in its panel, so the sizers
				// lay out at that size.
				form.DisplayIn(panel.Controls);
				var sizers = All(form).OfType<C1.Win.C1Sizer.C1Sizer>().ToArray();
				Assert.Equal(8, sizers.Length);
				// Every row and column band of all eight sizers must get a positive size.
				Assert.All(sizers.SelectMany(z => z.Grid.Rows.Concat(z.Grid.Columns)), b => Assert.True(b.Size > 0));

				var sizer = Find<C1.Win.C1Sizer.C1Sizer>(form, "c1Sizer1");
				Func<int[]> widths = () => sizer.Grid.Columns.Select(b => b.Size).ToArray();
				int[] before = widths();
				// Growing the host by 150 must leave column 0 as it was and widen columns 1 and 2.
				host.Width += 150;
				int[] wider = widths();
				// Column 0 is fixed in c1Sizer1's grid definition; the others share the new width.
				Assert.Equal(before[0], wider[0]);
				Assert.True(wider[1] > before[1] && wider[2] > before[2]);

				// With checkWidth6 checked, shrinking by 100 must leave column 2's width fixed, so
				// only column 1 gives up the space.
				Find<CheckBox>(form, "checkWidth6").Checked = true;
				host.Width -= 100;
				int[] narrower = widths();
				Assert.Equal(wider[2], narrower[2]);
				Assert.NotEqual(wider[1], narrower[1]);

				// Column 0 is a splitter: dragging the gap after it moves the boundary.
				var mouse = new Func<int, MouseEventArgs>(x => new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0));
				// Mouse events go straight to the sizer's protected handlers at y = 10; x is given
				// in the sizer's coordinates.
				var send = new Action<string, int>((what, x) => typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sizer, new object[] { mouse(x) }));
				var sizer2 = Find<C1.Win.C1Sizer.C1Sizer>(form, "c1Sizer2");
				// The gap begins one pixel right of c1Sizer2, which fills column 0. Dragging it 30
				// to the right with widths of, say, 200, 250 and 180 must give 230, 220 and 180,
				// and c1Sizer2 must grow to 230.
				int gap = sizer2.Right + 1;
				send("OnMouseDown", gap);
				send("OnMouseMove", gap + 30);
				send("OnMouseUp", gap + 30);
				Assert.Equal(new[] { narrower[0] + 30, narrower[1] - 30, narrower[2] }, widths());
				Assert.Equal(narrower[0] + 30, sizer2.Width);

				// The Animation sizer's On and Off buttons show and start and stop the animation.
				var sizer8 = Find<C1.Win.C1Sizer.C1Sizer>(form, "c1Sizer8");
				var timer = (Timer)typeof(Demo.C1Command.SizerNewFeatures).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				// Off (radioButton2) is clicked first and must stop timer1, then On (radioButton1)
				// must start it. Each button must be visible, not empty, and inside c1Sizer8's
				// client area.
				foreach (var (button, running) in new[] { ("radioButton2", false), ("radioButton1", true) })
				{
					var radio = Find<RadioButton>(form, button);
					Assert.True(radio.Visible && radio.Width > 0 && radio.Height > 0 && sizer8.ClientRectangle.Contains(radio.Bounds));
					radio.PerformClick();
					Assert.Equal(running, timer.Enabled);
				}
				var sizer4 = Find<C1.Win.C1Sizer.C1Sizer>(form, "c1Sizer4");
				var center = sizer4.Gradient.Center;
				// One timer tick, called directly, must move c1Sizer4's gradient centre.
				typeof(Demo.C1Command.SizerNewFeatures).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
				Assert.NotEqual(center, sizer4.Gradient.Center);

				var sizer7 = Find<C1.Win.C1Sizer.C1Sizer>(form, "c1Sizer7");
				// Hovering turns c1Sizer7 gold, and leaving turns it silver.
				Raise(sizer7, "OnMouseEnter");
				Assert.Equal(System.Drawing.Color.Gold, sizer7.BackColor);
				Raise(sizer7, "OnMouseLeave");
				Assert.Equal(System.Drawing.Color.Silver, sizer7.BackColor);
				// The super label's text is compared as plain text, with "\n" line breaks and
				// bullet characters.
				Assert.Equal("New Features:\n\u2022 Gradients\n\u2022 Borders\n\u2022 Corners", Find<Label>(form, "c1SuperLabel1").Text);
			}
		}

		// The tool strip item that shows a ribbon item with that text or tooltip.
		static ToolStripItem RibbonView(Control ribbon, string text) =>
			All(ribbon).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text || i.ToolTipText == text);

		[Fact]
		public void D3_SpellCheckerEditorDrivenByTheRibbon()
		{
			using (var form = new Demo.C1Command.SpellChecker())
			{
				form.Show();
				var rtb = Find<RichTextBox>(form, "richTextBox1");
				var ribbon = Find<C1.Win.C1Ribbon.C1Ribbon>(form, "c1Ribbon1");
				// Reads a private field of the form by its name.
				T Item<T>(string name) => (T)typeof(Demo.C1Command.SpellChecker).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

				// The Spelling button's dialog shows "recieved" first: Change All puts "received" in
				// both places, and Ignore passes "leter", the last error, which closes the dialog.
				rtb.Text = "Yesterday I recieved a leter and I recieved a card.";
				string shown = null, next = null;
				// The dialog's read-only text box holds the word being checked. Change All must
				// fix both "recieved" and move on to "leter", and Ignore on that last error must
				// close the dialog.
				WhenShown("Spelling", dialog =>
				{
					Func<string> word = () => All(dialog).OfType<TextBox>().First(t => t.ReadOnly).Text;
					shown = word();
					All(dialog).OfType<ListBox>().Single().SelectedItem = "received";
					Click(dialog, "Change All");
					next = word();
					Click(dialog, "Ignore");
					Assert.False(dialog.Visible);
				});
				// RibbonView finds the tool strip item by its text or its tooltip. The click opens
				// the modal dialog, which the handler above answers.
				RibbonView(ribbon, "Spelling").PerformClick();
				Assert.Equal(("recieved", "leter"), (shown, next));
				Assert.Equal("Yesterday I received a leter and I received a card.", rtb.Text);

				// A right-click on "leter" offers its suggestions; picking "letter" puts it in place.
				var at = rtb.GetPositionFromCharIndex(rtb.Text.IndexOf("leter") + 2);
				// The point lies on "leter", two characters in, and two pixels below its top, so
				// the right-click lands inside the word. The menu is read from the spell checker's
				// private field.
				typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(rtb, new object[] { new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y + 2, 0) });
				var menu = (ContextMenuStrip)typeof(C1.Win.C1SpellChecker.C1SpellChecker).GetField("menu", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(Item<C1.Win.C1SpellChecker.C1SpellChecker>("c1SpellChecker1"));
				Assert.True(menu.Visible);
				menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "letter").PerformClick();
				menu.Close();
				Assert.Equal("Yesterday I received a letter and I received a card.", rtb.Text);

				// Selects characters 4 to 8, "erday", and a selection that is not empty enables
				// Cut and Copy.
				rtb.Select(4, 5);
				Assert.True(Item<C1.Win.C1Ribbon.RibbonButton>("CutButton").Enabled && Item<C1.Win.C1Ribbon.RibbonButton>("CopyButton").Enabled);
				// Bold must change the selection's font and leave the ribbon's Bold toggle
				// pressed.
				RibbonView(ribbon, "Bold (Ctrl-B)").PerformClick();
				Assert.True(rtb.SelectionFont.Bold);
				Assert.True(Item<C1.Win.C1Ribbon.RibbonToggleButton>("FontBoldButton").Pressed);
				// Mono's RichTextBox raises SelectionChanged for a collapsed selection only on the user's own moves.
				rtb.Select(2, 0);
				// Once the selection is raised as empty, Cut and Copy must both be disabled.
				typeof(RichTextBox).GetMethod("OnSelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rtb, new object[] { EventArgs.Empty });
				Assert.False(Item<C1.Win.C1Ribbon.RibbonButton>("CutButton").Enabled || Item<C1.Win.C1Ribbon.RibbonButton>("CopyButton").Enabled);

				// Centering must press the center toggle and release the left one.
				RibbonView(ribbon, "Align Center").PerformClick();
				Assert.Equal(HorizontalAlignment.Center, rtb.SelectionAlignment);
				Assert.True(Item<C1.Win.C1Ribbon.RibbonToggleButton>("ParagraphAlignCenterButton").Pressed);
				Assert.False(Item<C1.Win.C1Ribbon.RibbonToggleButton>("ParagraphAlignLeftButton").Pressed);

				// The zoom box is the combo that lists "150%", and picking that entry must give a
				// zoom of 1.5.
				var zoom = (ToolStripComboBox)All(ribbon).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripComboBox>()).Single(c => c.Items.Contains("150%"));
				zoom.SelectedItem = "150%";
				Assert.Equal(1.5f, rtb.ZoomFactor, 3);
				// A typed zoom out of the box's range is ignored.
				zoom.Text = "0";
				// Enter goes through the item's protected OnKeyDown; the zoom of 0 typed before it
				// must leave 1.5 in place.
				typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zoom, new object[] { new KeyEventArgs(Keys.Enter) });
				Assert.Equal(1.5f, rtb.ZoomFactor, 3);

				// Saved as text, the document stays text on the next Save.
				string doc = System.IO.Path.Combine(Util.TempDir(), "letter.rtf");
				// The document is loaded from RTF and then saved as text, and the later Save must
				// write the same .txt file, now ending with the appended " Bye.".
				rtb.SaveFile(doc, RichTextBoxStreamType.RichText);
				// Calls a private method of the form by its name.
				void Call(string method, params object[] args) => typeof(Demo.C1Command.SpellChecker).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
				Call("LoadDocument", doc);
				Call("SaveDocumentAsTextButton_Click", null, EventArgs.Empty);
				rtb.AppendText(" Bye.");
				Call("SaveDocumentButton_Click", null, EventArgs.Empty);
				string text = System.IO.File.ReadAllText(System.IO.Path.ChangeExtension(doc, ".txt"));
				Assert.StartsWith("Yesterday I received", text);
				Assert.EndsWith("Bye.", text);
			}
		}

		[Fact]
		public void D4_VisualStylesListsAndAppliesAFamilysStyles()
		{
			using (var form = new Demo.C1Command.VisualStyles())
			{
				form.Show();
				var bar = Find<C1.Win.C1Command.C1TopicBar>(form, "c1TopicBar1");
				// The links on the topic bar's second page list the styles of the family that is
				// shown.
				Func<string[]> styles = () => bar.Pages[1].Links.Select(l => l.Text).ToArray();
				var toolBar = Find<C1.Win.C1Command.C1ToolBar>(form, "c1ToolBar1");
				var ribbon = Find<C1.Win.C1Ribbon.C1Ribbon>(form, "c1Ribbon1");
				Assert.True(Find<Panel>(form, "panelCommand").Visible);
				// The command family starts with System and OfficeXP listed, and the tool bar uses
				// System.
				Assert.Equal(new[] { "System", "OfficeXP" }, styles());
				Assert.Equal(C1.Win.C1Command.VisualStyle.System, toolBar.VisualStyle);
				// Each out-bar tool bar shows the commands of its links.
				foreach (var tb in All(form).OfType<C1.Win.C1Command.C1ToolBar>())
					Assert.Equal(tb.CommandLinks.OrderBy(l => l.SortOrder).Select(l => l.Command.Text), tb.Items.Cast<ToolStripItem>().Select(i => i.Text));
				// A style shows in the colours of the command controls and of their buttons.
				var outBarButton = All(Find<Control>(form, "c1OutBar1")).OfType<Button>().First();
				// Snapshot of the System colours: OfficeXP must change them, and choosing System
				// again must restore them exactly.
				var system = new[] { toolBar.BackColor, outBarButton.FlatAppearance.BorderColor };
				ClickLink(bar, "OfficeXP");
				Assert.NotEqual(system, new[] { toolBar.BackColor, outBarButton.FlatAppearance.BorderColor });
				ClickLink(bar, "System");
				Assert.Equal(system, new[] { toolBar.BackColor, outBarButton.FlatAppearance.BorderColor });

				// The C1Ribbon link swaps the panels and lists every ribbon style, in enum order,
				// with Office2007Blue as the starting style.
				ClickLink(bar, "C1Ribbon");
				Assert.True(Find<Panel>(form, "panelRibbon").Visible);
				Assert.False(Find<Panel>(form, "panelCommand").Visible);
				Assert.Equal(Enum.GetNames(typeof(C1.Win.C1Ribbon.VisualStyle)), styles());
				Assert.Equal(C1.Win.C1Ribbon.VisualStyle.Office2007Blue, ribbon.VisualStyle);

				var blue = ribbon.BackColor;
				// Black must change the ribbon's colour and press its style button, while the
				// command tool bar keeps System, since each family's style applies only to its own
				// controls.
				ClickLink(bar, "Black");
				Assert.Equal(C1.Win.C1Ribbon.VisualStyle.Black, ribbon.VisualStyle);
				Assert.NotEqual(blue, ribbon.BackColor);
				var black = (C1.Win.C1Ribbon.RibbonToggleButton)typeof(Demo.C1Command.VisualStyles).GetField("blackStyleButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				Assert.True(black.Pressed);
				Assert.Equal(C1.Win.C1Command.VisualStyle.System, toolBar.VisualStyle);
			}
		}
	}
}
