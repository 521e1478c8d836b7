// Stand-in for C1.Win.C1Ribbon: the ribbon shows its application menu, quick access and config
// items on a top strip and each tab's groups as a tool strip on a tab page; the status bar shows
// its panes on a status strip. Every item is shown as WinForms tool strip items and raises the
// events that its users handle.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
	public enum VisualStyle { Office2007Blue, Office2007Silver, Office2007Black, Blue, Silver, Black }
	public enum TextImageRelation { ImageBeforeText, ImageAboveText, TextBeforeImage, TextAboveImage }
	public enum RibbonEventType { Click, DropDown, DropDownClosed, GotFocus, LostFocus, ChangeCommitted, DialogLauncherClick }

	public delegate void RibbonEventHandler(object sender, RibbonEventArgs e);

	public class RibbonEventArgs : EventArgs
	{
		public RibbonEventArgs(RibbonItem item, RibbonEventType eventType) { Item = item; EventType = eventType; }
		public RibbonItem Item { get; private set; }
		public RibbonEventType EventType { get; private set; }
	}

	public class RibbonItemCollection : Collection<RibbonItem>
	{
		internal Action<RibbonItem> Added;

		protected override void InsertItem(int index, RibbonItem item)
		{
			base.InsertItem(index, item);
			Added?.Invoke(item);
		}
	}

	/// <summary>An item of the ribbon; each place that shows it holds a tool strip item of its own.</summary>
	public abstract class RibbonItem
	{
		readonly List<ToolStripItem> views = new List<ToolStripItem>();
		string text, toolTip;
		Image smallImage;
		bool enabled = true, visible = true;

		internal C1Ribbon Ribbon;

		public event EventHandler Click;

		public string ID { get; set; }
		public string Description { get; set; }
		public Image LargeImage { get; set; }
		public string Text { get { return text; } set { text = value; Update(v => v.Text = Caption); } }
		public string ToolTip { get { return toolTip; } set { toolTip = value; Update(v => { v.ToolTipText = value; v.Text = Caption; }); } }
		public Image SmallImage { get { return smallImage; } set { smallImage = value; Update(v => { v.Image = value; v.Text = Caption; }); } }

		/// <summary>An item with neither text nor image shows its tooltip.</summary>
		string Caption { get { return string.IsNullOrEmpty(text) && smallImage == null ? toolTip : text; } }
		public bool Enabled { get { return enabled; } set { enabled = value; Update(v => v.Enabled = value); } }
		public bool Visible { get { return visible; } set { visible = value; Update(v => v.Available = value); } }

		internal IEnumerable<ToolStripItem> Views { get { return views; } }

		protected void Update(Action<ToolStripItem> apply)
		{
			foreach (ToolStripItem v in views) apply(v);
		}

		protected abstract ToolStripItem CreateView();

		/// <summary>The tool strip items that show this item in one place.</summary>
		internal virtual IEnumerable<ToolStripItem> NewViews(C1Ribbon ribbon)
		{
			Ribbon = ribbon ?? Ribbon;
			ToolStripItem v = CreateView();
			v.Text = Caption;
			v.ToolTipText = toolTip;
			v.Image = smallImage;
			v.Enabled = enabled;
			v.Available = visible;
			views.Add(v);
			yield return v;
		}

		internal void Raise(RibbonEventType type)
		{
			if (Ribbon != null) Ribbon.OnRibbonEvent(new RibbonEventArgs(this, type));
		}

		protected internal virtual void OnClick(EventArgs e)
		{
			Click?.Invoke(this, e);
			Raise(RibbonEventType.Click);
		}

		internal static IEnumerable<ToolStripItem> ViewsOf(IEnumerable<RibbonItem> items, C1Ribbon ribbon)
		{
			foreach (RibbonItem item in items)
				foreach (ToolStripItem v in item.NewViews(ribbon))
					yield return v;
		}
	}

	public class RibbonButton : RibbonItem
	{
		public RibbonButton() { }
		public RibbonButton(string text) { Text = text; }

		public Keys ShortcutKeys { get; set; }
		public TextImageRelation TextImageRelation { get; set; }

		protected override ToolStripItem CreateView()
		{
			var b = new ToolStripButton();
			b.Click += delegate { OnClick(EventArgs.Empty); };
			return b;
		}
	}

	/// <summary>Pressed in turn by clicks; in a toggle group, pressing one releases the others.</summary>
	public class RibbonToggleButton : RibbonButton
	{
		bool pressed;
		internal RibbonToggleGroup Group;

		public bool AllowSelection { get; set; }

		public bool Pressed
		{
			get { return pressed; }
			set
			{
				pressed = value;
				Update(v => ((ToolStripButton)v).Checked = value);
				if (value && Group != null)
					foreach (RibbonItem other in Group.Items)
						if (other != this && other is RibbonToggleButton t && t.Pressed) t.Pressed = false;
			}
		}

		protected override ToolStripItem CreateView()
		{
			var b = (ToolStripButton)base.CreateView();
			b.Checked = pressed;
			return b;
		}

		protected internal override void OnClick(EventArgs e)
		{
			Pressed = Group != null || !Pressed;
			base.OnClick(e);
		}
	}

	/// <summary>Items shown where the container stands.</summary>
	public abstract class RibbonItemContainer : RibbonItem
	{
		protected RibbonItemContainer() { Items = new RibbonItemCollection(); }

		public RibbonItemCollection Items { get; private set; }

		protected override ToolStripItem CreateView() { throw new NotSupportedException(); }

		internal override IEnumerable<ToolStripItem> NewViews(C1Ribbon ribbon)
		{
			Ribbon = ribbon;
			return ViewsOf(Items, ribbon);
		}
	}

	public class RibbonToolBar : RibbonItemContainer { }

	public class RibbonToggleGroup : RibbonItemContainer
	{
		public bool AllowAllButtonsUp { get; set; }

		public RibbonToggleGroup()
		{
			Items.Added = item => { if (item is RibbonToggleButton t) t.Group = this; };
		}
	}

	public class RibbonGroup : RibbonItemContainer
	{
		public event EventHandler DialogLauncherClick;

		public bool HasLauncherButton { get; set; }
		public Image Image { get; set; }

		/// <summary>The group's title, its items, its launcher button, and a separator.</summary>
		internal override IEnumerable<ToolStripItem> NewViews(C1Ribbon ribbon)
		{
			Ribbon = ribbon;
			yield return new ToolStripLabel(Text) { ForeColor = SystemColors.GrayText };
			foreach (ToolStripItem v in ViewsOf(Items, ribbon)) yield return v;
			if (HasLauncherButton)
			{
				var launcher = new ToolStripButton("...") { ToolTipText = Text };
				launcher.Click += delegate
				{
					DialogLauncherClick?.Invoke(this, EventArgs.Empty);
					Raise(RibbonEventType.DialogLauncherClick);
				};
				yield return launcher;
			}
			yield return new ToolStripSeparator();
		}
	}

	/// <summary>A drop-down of its items.</summary>
	public class RibbonMenu : RibbonItemContainer
	{
		public TextImageRelation TextImageRelation { get; set; }

		internal override IEnumerable<ToolStripItem> NewViews(C1Ribbon ribbon)
		{
			Ribbon = ribbon;
			var menu = new ToolStripDropDownButton(Text, SmallImage) { ToolTipText = ToolTip };
			foreach (ToolStripItem v in ViewsOf(Items, ribbon)) menu.DropDownItems.Add(v);
			menu.DropDownOpened += delegate { Raise(RibbonEventType.DropDown); };
			menu.DropDownClosed += delegate { Raise(RibbonEventType.DropDownClosed); };
			yield return menu;
		}
	}

	/// <summary>A button with a drop-down of its items.</summary>
	public class RibbonSplitButton : RibbonButton
	{
		public RibbonSplitButton() { Items = new RibbonItemCollection(); }

		public RibbonItemCollection Items { get; private set; }

		protected override ToolStripItem CreateView()
		{
			var b = new ToolStripSplitButton();
			b.ButtonClick += delegate { OnClick(EventArgs.Empty); };
			foreach (ToolStripItem v in ViewsOf(Items, Ribbon)) b.DropDownItems.Add(v);
			return b;
		}
	}

	public class RibbonSeparator : RibbonItem
	{
		protected override ToolStripItem CreateView() { return new ToolStripSeparator(); }
	}

	public class RibbonLabel : RibbonItem
	{
		protected override ToolStripItem CreateView() { return new ToolStripLabel(); }
	}

	/// <summary>A combo box of its items' texts; picking one or pressing Enter commits the text.</summary>
	public class RibbonComboBox : RibbonItem
	{
		bool setting;

		public RibbonComboBox()
		{
			Items = new RibbonItemCollection();
			Items.Added = item => Update(v => ((ToolStripComboBox)v).Items.Add(item.Text));
		}

		public event EventHandler ChangeCommitted;

		public RibbonItemCollection Items { get; private set; }
		public bool GripHandleVisible { get; set; }
		public int MaxDropDownItems { get; set; }
		public int MaxLength { get; set; }
		public int TextAreaWidth { get; set; }

		public new string Text
		{
			get { return base.Text; }
			set { setting = true; base.Text = value; setting = false; }
		}

		protected override ToolStripItem CreateView()
		{
			var box = new ToolStripComboBox { AutoSize = false, Width = TextAreaWidth > 0 ? TextAreaWidth : 80 };
			if (MaxLength > 0) box.MaxLength = MaxLength;
			foreach (RibbonItem item in Items) box.Items.Add(item.Text);
			box.SelectedIndexChanged += delegate { if (!setting) Commit(box.Text); };
			box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Commit(box.Text); };
			return box;
		}

		void Commit(string value)
		{
			Text = value;
			ChangeCommitted?.Invoke(this, EventArgs.Empty);
			Raise(RibbonEventType.ChangeCommitted);
		}
	}

	/// <summary>A button that applies its color, with a drop-down of colors to pick from.</summary>
	public class RibbonColorPicker : RibbonItem
	{
		static readonly Color[] choices = { Color.Black, Color.Red, Color.Yellow, Color.Green, Color.Blue, Color.White };

		public event EventHandler SelectedColorChanged;

		public Color Color { get; set; }

		protected override ToolStripItem CreateView()
		{
			var b = new ToolStripSplitButton();
			b.ButtonClick += delegate { OnClick(EventArgs.Empty); };
			foreach (Color c in choices)
			{
				Color color = c;
				b.DropDownItems.Add(new ToolStripMenuItem(c.Name, null, delegate
				{
					Color = color;
					SelectedColorChanged?.Invoke(this, EventArgs.Empty);
				}) { BackColor = c });
			}
			return b;
		}
	}

	/// <summary>A row of its items, such as a recent document and its pin button.</summary>
	public class RibbonListItem : RibbonItemContainer
	{
		public bool AllowSelection { get; set; }
	}

	/// <summary>A combo box of the installed font families.</summary>
	public class RibbonFontComboBox : RibbonComboBox
	{
		public RibbonFontComboBox()
		{
			foreach (FontFamily family in FontFamily.Families) Items.Add(new RibbonButton(family.Name));
		}
	}

	/// <summary>A color picker shown as a menu item.</summary>
	public class RibbonColorPickerItem : RibbonColorPicker { }

	public class RibbonCheckBox : RibbonItem
	{
		bool isChecked;

		public event EventHandler CheckedChanged;

		public bool Checked
		{
			get { return isChecked; }
			set { isChecked = value; Update(v => ((ToolStripButton)v).Checked = value); }
		}

		protected override ToolStripItem CreateView()
		{
			var b = new ToolStripButton { CheckOnClick = true, Checked = isChecked };
			b.CheckedChanged += delegate
			{
				if (b.Checked == isChecked) return;
				Checked = b.Checked;
				CheckedChanged?.Invoke(this, EventArgs.Empty);
			};
			return b;
		}
	}

	public class RibbonProgressBar : RibbonItem
	{
		int value;

		public int Value { get { return value; } set { this.value = value; Update(v => ((ToolStripProgressBar)v).Value = value); } }

		protected override ToolStripItem CreateView() { return new ToolStripProgressBar { Value = value }; }
	}

	public class RibbonTrackBar : RibbonItem
	{
		int value;

		public event EventHandler ValueChanged;

		public int LargeChange { get; set; }
		public int SmallChange { get; set; }
		public int Value { get { return value; } set { this.value = value; Update(v => ((TrackBar)((ToolStripControlHost)v).Control).Value = value); } }

		protected override ToolStripItem CreateView()
		{
			var bar = new TrackBar { AutoSize = false, Height = 20, Width = 100, Maximum = 100, TickStyle = TickStyle.None, Value = value };
			if (LargeChange > 0) bar.LargeChange = LargeChange;
			if (SmallChange > 0) bar.SmallChange = SmallChange;
			bar.ValueChanged += delegate
			{
				if (bar.Value == this.value) return;
				Value = bar.Value;
				ValueChanged?.Invoke(this, EventArgs.Empty);
			};
			return new ToolStripControlHost(bar);
		}
	}

	public class RibbonTab
	{
		public RibbonTab() { Groups = new Collection<RibbonGroup>(); }

		public string ID { get; set; }
		public string Text { get; set; }
		public Collection<RibbonGroup> Groups { get; private set; }
	}

	/// <summary>The application menu: its left pane, then its bottom pane.</summary>
	public class RibbonApplicationMenu : RibbonItem
	{
		public RibbonApplicationMenu()
		{
			LeftPaneItems = new RibbonItemCollection();
			RightPaneItems = new RibbonItemCollection();
			BottomPaneItems = new RibbonItemCollection();
		}

		public RibbonItemCollection LeftPaneItems { get; private set; }
		public RibbonItemCollection RightPaneItems { get; private set; }
		public int RightPaneWidth { get; set; }
		public RibbonItemCollection BottomPaneItems { get; private set; }
		public int DropDownWidth { get; set; }

		protected override ToolStripItem CreateView()
		{
			var menu = new ToolStripDropDownButton();
			foreach (ToolStripItem v in ViewsOf(LeftPaneItems, Ribbon)) menu.DropDownItems.Add(v);
			menu.DropDownItems.Add(new ToolStripSeparator());
			foreach (ToolStripItem v in ViewsOf(RightPaneItems, Ribbon)) menu.DropDownItems.Add(v);
			menu.DropDownItems.Add(new ToolStripSeparator());
			foreach (ToolStripItem v in ViewsOf(BottomPaneItems, Ribbon)) menu.DropDownItems.Add(v);
			return menu;
		}
	}

	public class RibbonQat : RibbonItemContainer
	{
		public RibbonQat()
		{
			ItemLinks = new RibbonItemCollection();
			HotItemLinks = new RibbonItemCollection();
		}

		/// <summary>The items shown.</summary>
		public RibbonItemCollection ItemLinks { get; private set; }
		/// <summary>The items offered for it.</summary>
		public RibbonItemCollection HotItemLinks { get; private set; }

		internal override IEnumerable<ToolStripItem> NewViews(C1Ribbon ribbon)
		{
			return ViewsOf(ItemLinks, ribbon);
		}
	}

	public class RibbonConfigToolBar : RibbonItemContainer { }

	public class C1Ribbon : Panel, ISupportInitialize
	{
		readonly ToolStrip top = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		readonly TabControl pages = new TabControl { Dock = DockStyle.Fill };
		VisualStyle visualStyle = VisualStyle.Office2007Blue;

		public C1Ribbon()
		{
			Dock = DockStyle.Top;
			Height = 110;
			Tabs = new Collection<RibbonTab>();
			QatItemsHolder = new RibbonItemCollection();
			Controls.Add(pages);
			Controls.Add(top);
		}

		public event RibbonEventHandler RibbonEvent;
		public event EventHandler VisualStyleChanged;

		public Collection<RibbonTab> Tabs { get; private set; }
		public RibbonApplicationMenu ApplicationMenuHolder { get; set; }
		public RibbonConfigToolBar ConfigToolBarHolder { get; set; }
		public RibbonQat QatHolder { get; set; }
		/// <summary>The items that can be put on the quick access toolbar.</summary>
		public RibbonItemCollection QatItemsHolder { get; private set; }

		public VisualStyle VisualStyle
		{
			get { return visualStyle; }
			set
			{
				if (visualStyle == value) return;
				visualStyle = value;
				PaintStyle();
				VisualStyleChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>Back and border colours of each style, in the order of VisualStyle.</summary>
		static readonly Color[,] styleColors =
		{
			{ Color.FromArgb(191, 219, 255), Color.FromArgb(101, 147, 207) },
			{ Color.FromArgb(208, 212, 221), Color.FromArgb(141, 141, 141) },
			{ Color.FromArgb(83, 83, 83), Color.FromArgb(30, 30, 30) },
			{ Color.FromArgb(213, 228, 242), Color.FromArgb(125, 162, 206) },
			{ Color.FromArgb(229, 231, 235), Color.FromArgb(165, 172, 181) },
			{ Color.FromArgb(118, 118, 118), Color.FromArgb(60, 60, 60) },
		};

		/// <summary>The ribbon and the strips it draws show the colours of its style.</summary>
		void PaintStyle()
		{
			C1.Win.C1Command.StyleColors.Paint(this, styleColors[(int)visualStyle, 0], styleColors[(int)visualStyle, 1]);
		}

		protected internal virtual void OnRibbonEvent(RibbonEventArgs e)
		{
			RibbonEvent?.Invoke(this, e);
		}

		public void BeginInit() { }

		/// <summary>Builds the strips once the designer has set the ribbon up.</summary>
		public void EndInit()
		{
			top.Items.Clear();
			pages.TabPages.Clear();
			if (ApplicationMenuHolder != null) top.Items.AddRange(new List<ToolStripItem>(ApplicationMenuHolder.NewViews(this)).ToArray());
			if (QatHolder != null) top.Items.AddRange(new List<ToolStripItem>(QatHolder.NewViews(this)).ToArray());
			if (ConfigToolBarHolder != null)
				foreach (ToolStripItem v in ConfigToolBarHolder.NewViews(this))
				{
					v.Alignment = ToolStripItemAlignment.Right;
					top.Items.Add(v);
				}
			foreach (RibbonTab tab in Tabs)
			{
				var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
				foreach (RibbonGroup g in tab.Groups)
					foreach (ToolStripItem v in g.NewViews(this)) strip.Items.Add(v);
				var page = new TabPage((tab.Text ?? "").Replace("&", ""));
				page.Controls.Add(strip);
				pages.TabPages.Add(page);
			}
			PaintStyle();
		}
	}

	public class C1StatusBar : StatusStrip, ISupportInitialize
	{
		public C1StatusBar()
		{
			LeftPaneItems = new RibbonItemCollection();
			RightPaneItems = new RibbonItemCollection();
		}

		public RibbonItemCollection LeftPaneItems { get; private set; }
		public RibbonItemCollection RightPaneItems { get; private set; }
		public int RightPaneWidth { get; set; }

		public void BeginInit() { }

		public void EndInit()
		{
			Items.Clear();
			foreach (ToolStripItem v in RibbonItem.ViewsOf(LeftPaneItems, null)) Items.Add(v);
			foreach (ToolStripItem v in RibbonItem.ViewsOf(RightPaneItems, null))
			{
				v.Alignment = ToolStripItemAlignment.Right;
				Items.Add(v);
			}
		}
	}
}

namespace C1.Win.C1SpellChecker
{
	using System.Linq;
	using System.Text.RegularExpressions;

	/// <summary>
	/// Checks the words of the controls it is given against Debian's en_US Hunspell dictionary
	/// (package hunspell-en-us), through WeCantSpell.Hunspell: a right-click on a misspelled word
	/// of a checked control offers its suggestions, and CheckControl walks the errors in a dialog.
	/// </summary>
	public class C1SpellChecker : Component, ISupportInitialize
	{
		const string Dictionary = "/usr/share/hunspell/en_US.dic";
		static WeCantSpell.Hunspell.WordList words;
		readonly Dictionary<Control, bool> checking = new Dictionary<Control, bool>();
		readonly ContextMenuStrip menu = new ContextMenuStrip();

		public C1SpellChecker(IContainer container) { container.Add(this); }

		public void BeginInit() { }
		public void EndInit() { }

		static WeCantSpell.Hunspell.WordList Words
		{
			get { return words ?? (words = WeCantSpell.Hunspell.WordList.CreateFromFiles(Dictionary)); }
		}

		/// <summary>The misspelled words of the text from start on, in order.</summary>
		static List<Match> Misspelled(string text, int start)
		{
			return Regex.Matches(text, @"\p{L}+(?:'\p{L}+)*").Cast<Match>().Where(m => m.Index >= start && !Words.Check(m.Value)).ToList();
		}

		/// <summary>Puts text in place of that part of the control's text.</summary>
		static void Replace(Control control, int index, int length, string text)
		{
			var box = control as TextBoxBase;
			if (box == null) control.Text = control.Text.Remove(index, length).Insert(index, text);
			else
			{
				box.Select(index, length);
				box.SelectedText = text;
			}
		}

		/// <summary>Marks the control as one whose text is spell checked.</summary>
		public void SetSpellChecking(Control control, bool value)
		{
			if (!checking.ContainsKey(control)) control.MouseUp += Control_MouseUp;
			checking[control] = value;
		}

		/// <summary>A right-click on a misspelled word shows its suggestions; picking one replaces it.</summary>
		void Control_MouseUp(object sender, MouseEventArgs e)
		{
			var box = sender as TextBoxBase;
			if (e.Button != MouseButtons.Right || box == null || !checking[box]) return;
			int at = box.GetCharIndexFromPosition(e.Location);
			Match word = Misspelled(box.Text, 0).FirstOrDefault(m => m.Index <= at && at < m.Index + m.Length);
			if (word == null) return;
			menu.Items.Clear();
			foreach (string suggestion in Words.Suggest(word.Value))
			{
				string s = suggestion;
				menu.Items.Add(s, null, delegate { Replace(box, word.Index, word.Length, s); });
			}
			if (menu.Items.Count == 0) menu.Items.Add("(no suggestions)").Enabled = false;
			menu.Show(box, e.Location);
		}

		/// <summary>
		/// Counts the misspelled words of the control's text (from the cursor, if asked) and, if
		/// there are any, walks them in the spelling dialog.
		/// </summary>
		public int CheckControl(Control control, bool fromCursor)
		{
			var box = control as TextBoxBase;
			int start = fromCursor && box != null ? box.SelectionStart : 0;
			int errors = Misspelled(control.Text, start).Count;
			if (errors > 0)
				using (var dialog = new SpellingDialog(control, start)) dialog.ShowDialog();
			return errors;
		}

		/// <summary>
		/// Shows each error in turn, selected in the control, with its suggestions: Change puts the
		/// chosen word in its place, Change All in the place of every instance of it, Ignore
		/// passes it, Ignore All passes every instance of it, and Close ends the check. The dialog
		/// closes after the last error.
		/// </summary>
		class SpellingDialog : Form
		{
			readonly Control control;
			readonly HashSet<string> ignored = new HashSet<string>();
			readonly TextBox word = new TextBox { ReadOnly = true, Location = new Point(10, 26), Width = 200 };
			readonly TextBox change = new TextBox { Location = new Point(10, 72), Width = 200 };
			readonly ListBox suggestions = new ListBox { Location = new Point(10, 100), Size = new Size(200, 120) };
			Match error;
			int position;

			public SpellingDialog(Control control, int start)
			{
				this.control = control;
				position = start;
				Text = "Spelling";
				FormBorderStyle = FormBorderStyle.FixedDialog;
				ClientSize = new Size(330, 230);
				Controls.Add(new Label { Text = "Not in dictionary:", Location = new Point(10, 8), AutoSize = true });
				Controls.Add(new Label { Text = "Change to:", Location = new Point(10, 54), AutoSize = true });
				Controls.AddRange(new Control[] { word, change, suggestions });
				suggestions.SelectedIndexChanged += delegate { if (suggestions.SelectedItem != null) change.Text = (string)suggestions.SelectedItem; };
				AddButton("Change", 26, delegate { Replace(control, error.Index, error.Length, change.Text); Next(error.Index + change.Text.Length); });
				AddButton("Change All", 56, delegate
				{
					foreach (Match m in Enumerable.Reverse(Misspelled(control.Text, 0)))
						if (m.Value == error.Value) Replace(control, m.Index, m.Length, change.Text);
					Next(0);
				});
				AddButton("Ignore", 86, delegate { Next(error.Index + error.Length); });
				AddButton("Ignore All", 116, delegate { ignored.Add(error.Value); Next(error.Index + error.Length); });
				AddButton("Close", 196, delegate { Close(); });
				Next(start);
			}

			void AddButton(string text, int top, EventHandler click)
			{
				var button = new Button { Text = text, Location = new Point(225, top), Width = 95 };
				button.Click += click;
				Controls.Add(button);
			}

			/// <summary>Shows the first error at or after that place that is not ignored.</summary>
			void Next(int from)
			{
				position = Math.Max(position, from);
				error = Misspelled(control.Text, position).FirstOrDefault(m => !ignored.Contains(m.Value));
				if (error == null)
				{
					Close();
					return;
				}
				(control as TextBoxBase)?.Select(error.Index, error.Length);
				word.Text = error.Value;
				suggestions.Items.Clear();
				suggestions.Items.AddRange(Words.Suggest(error.Value).ToArray());
				change.Text = suggestions.Items.Count > 0 ? (string)suggestions.Items[0] : error.Value;
			}
		}
	}
}
