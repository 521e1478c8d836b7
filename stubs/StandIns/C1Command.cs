// Stand-in for C1.Win.C1Command: the nav bar, the topic bar, tool bars of commands, the docking
// tab and the out bar, on WinForms controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public enum VisualStyle { Custom, System, OfficeXP }
	public enum TabStyleEnum { Classic, Rounded, Office2003 }

	[Flags]
	public enum ButtonLookFlags { Default = 0, Text = 1, Image = 2 }

	/// <summary>
	/// The plain colours of a visual style on a control and the parts it draws: System takes the
	/// system colours, any other style its own back and border colours; Custom leaves them as set.
	/// </summary>
	static class StyleColors
	{
		internal static void Apply(Control control, VisualStyle style)
		{
			if (style == VisualStyle.System) Paint(control, SystemColors.Control, SystemColors.ControlDark);
			else if (style == VisualStyle.OfficeXP) Paint(control, Color.FromArgb(251, 250, 247), Color.FromArgb(10, 36, 106));
		}

		/// <summary>
		/// The control takes the colours, and so do the parts it draws that would not show them
		/// otherwise: tab pages, tool strips and buttons, which are drawn flat with the border
		/// colour. Dark back colours take white text.
		/// </summary>
		internal static void Paint(Control control, Color back, Color border)
		{
			Color fore = back.GetBrightness() < 0.5 ? Color.White : SystemColors.ControlText;
			control.BackColor = back;
			control.ForeColor = fore;
			// Mono's ToolStrip keeps colours of its own, set through the ToolStrip type.
			if (control is ToolStrip strip)
			{
				strip.RenderMode = ToolStripRenderMode.System;
				strip.BackColor = back;
				strip.ForeColor = fore;
			}
			if (control is ButtonBase button)
			{
				button.FlatStyle = FlatStyle.Flat;
				button.FlatAppearance.BorderColor = border;
			}
			Paint(control.Controls, back, border);
		}

		static void Paint(Control.ControlCollection parts, Color back, Color border)
		{
			foreach (Control part in parts)
				if (part is ButtonBase || part is TabPage || part is ToolStrip) Paint(part, back, border);
				else Paint(part.Controls, back, border);
		}
	}

	/// <summary>A command: its text and image, shown by the tool bars that link to it.</summary>
	public class C1Command : Component
	{
		public event EventHandler Click;

		public string Name { get; set; }
		public string Text { get; set; }
		public Image Image { get; set; }

		internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
	}

	public class C1CommandHolder : Component, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		public C1CommandHolder() { Commands = new Collection<C1Command>(); }

		public Collection<C1Command> Commands { get; private set; }
		public Control Owner { get; set; }
		public VisualStyle VisualStyle { get; set; }
	}

	/// <summary>A command on a tool bar; setting its command or order shows it there.</summary>
	public class C1CommandLink
	{
		internal Action Changed;
		C1Command command;
		int sortOrder;

		public C1Command Command { get { return command; } set { command = value; Changed?.Invoke(); } }
		public int SortOrder { get { return sortOrder; } set { sortOrder = value; Changed?.Invoke(); } }
	}

	public class C1CommandLinks : Collection<C1CommandLink>
	{
		internal Action Changed;

		public void AddRange(C1CommandLink[] links)
		{
			foreach (C1CommandLink l in links) Add(l);
		}

		protected override void InsertItem(int index, C1CommandLink item)
		{
			base.InsertItem(index, item);
			item.Changed = Changed;
			Changed?.Invoke();
		}
	}

	/// <summary>A tool strip of the commands its links name, in their sort order.</summary>
	public class C1ToolBar : ToolStrip
	{
		public C1ToolBar()
		{
			GripStyle = ToolStripGripStyle.Hidden;
			CommandLinks = new C1CommandLinks { Changed = Rebuild };
		}

		public C1CommandLinks CommandLinks { get; private set; }
		public C1CommandHolder CommandHolder { get; set; }
		public ButtonLookFlags ButtonLookVert { get; set; }
		/// <summary>A tool bar that is not horizontal stacks its buttons from top to bottom.</summary>
		public bool Horizontal
		{
			get { return LayoutStyle != ToolStripLayoutStyle.VerticalStackWithOverflow; }
			set { LayoutStyle = value ? ToolStripLayoutStyle.HorizontalStackWithOverflow : ToolStripLayoutStyle.VerticalStackWithOverflow; }
		}
		public bool Movable { get; set; }
		VisualStyle visualStyle;
		public VisualStyle VisualStyle { get { return visualStyle; } set { visualStyle = value; StyleColors.Apply(this, value); } }
		public VisualStyle VisualStyleBase { get; set; }

		void Rebuild()
		{
			Items.Clear();
			var links = new List<C1CommandLink>(CommandLinks);
			links.Sort((a, b) => a.SortOrder.CompareTo(b.SortOrder));
			foreach (C1CommandLink link in links)
			{
				C1Command command = link.Command;
				if (command == null) continue;
				Items.Add(new ToolStripButton(command.Text, command.Image, delegate { command.PerformClick(); }));
			}
		}
	}

	public class C1DockingTab : TabControl, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		public TabStyleEnum TabStyle { get; set; }
		public int TabsSpacing { get; set; }
		VisualStyle visualStyle;
		public VisualStyle VisualStyle { get { return visualStyle; } set { visualStyle = value; StyleColors.Apply(this, value); } }
		public VisualStyle VisualStyleBase { get; set; }
	}

	public class C1DockingTabPage : TabPage { }

	/// <summary>Pages stacked with one button each; the selected page fills the rest.</summary>
	public class C1OutBar : Panel, ISupportInitialize
	{
		int selected;
		VisualStyle visualStyle;

		public VisualStyle VisualStyle { get { return visualStyle; } set { visualStyle = value; StyleColors.Apply(this, value); } }
		public VisualStyle VisualStyleBase { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is C1OutPage page)
			{
				Controls.Add(page.button);
				page.button.Click += delegate { selected = Pages().IndexOf(page); PerformLayout(); };
			}
		}

		List<C1OutPage> Pages()
		{
			var pages = new List<C1OutPage>();
			foreach (Control c in Controls)
				if (c is C1OutPage p) pages.Add(p);
			return pages;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			List<C1OutPage> pages = Pages();
			int h = 24, y = 0;
			for (int i = 0; i < pages.Count; i++)
			{
				pages[i].button.SetBounds(0, y, ClientSize.Width, h);
				y += h;
				if (i == selected)
				{
					int rest = Math.Max(0, ClientSize.Height - pages.Count * h);
					pages[i].SetBounds(0, y, ClientSize.Width, rest);
					y += rest;
				}
				pages[i].Visible = i == selected;
			}
			base.OnLayout(e);
		}
	}

	public class C1OutPage : Panel
	{
		internal readonly Button button = new Button();

		public override string Text { get { return button.Text; } set { button.Text = value; } }
	}

	/// <summary>Panels stacked with one button each at the bottom; the selected panel fills the rest.</summary>
	public class C1NavBar : Panel, ISupportInitialize
	{
		int selected;

		public event EventHandler ButtonClick;

		public int StackButtonCount { get; set; }
		VisualStyle visualStyle;
		public VisualStyle VisualStyle { get { return visualStyle; } set { visualStyle = value; StyleColors.Apply(this, value); } }
		public VisualStyle VisualStyleBase { get; set; }

		/// <summary>The index of the selected panel, in the order the panels were added.</summary>
		public int SelectedButtonIndex
		{
			get { return selected; }
			set { selected = value; PerformLayout(); }
		}

		C1NavBarPanel[] Panels()
		{
			var list = new System.Collections.Generic.List<C1NavBarPanel>();
			foreach (Control c in Controls)
				if (c is C1NavBarPanel p) list.Add(p);
			return list.ToArray();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is C1NavBarPanel p)
			{
				Controls.Add(p.Button.button);
				p.Button.button.Click += delegate
				{
					SelectedButtonIndex = Array.IndexOf(Panels(), p);
					ButtonClick?.Invoke(this, EventArgs.Empty);
				};
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			var panels = Panels();
			int h = 26, top = ClientSize.Height - panels.Length * h;
			for (int i = 0; i < panels.Length; i++)
			{
				panels[i].Button.button.SetBounds(0, top + i * h, ClientSize.Width, h);
				panels[i].SetBounds(0, 0, ClientSize.Width, Math.Max(0, top));
				panels[i].Visible = i == selected;
			}
			base.OnLayout(e);
		}

		public void BeginInit() { }
		public void EndInit() { PerformLayout(); }
	}

	public class C1NavBarPanel : Panel
	{
		public C1NavBarPanel() { Button = new C1NavBarButton(); }

		public C1NavBarButton Button { get; private set; }
		public int ID { get; set; }
	}

	/// <summary>The button of a nav bar panel, shown by the nav bar.</summary>
	public class C1NavBarButton
	{
		internal readonly Button button = new Button { TextImageRelation = TextImageRelation.ImageBeforeText };

		public string Text { get { return button.Text; } set { button.Text = value; } }
		public Image Image { get; set; }
		public Image SmallImage { get { return button.Image; } set { button.Image = value; } }
		public Color ImageTransparentColor { get; set; }
	}

	public class C1NavBarSectionHeader : Label
	{
		public C1NavBarSectionHeader()
		{
			BackColor = SystemColors.ControlDark;
			ForeColor = SystemColors.ControlLightLight;
			TextAlign = ContentAlignment.MiddleLeft;
		}
	}

	public delegate void C1TopicBarClickEventHandler(object sender, C1TopicBarClickEventArgs e);

	public class C1TopicBarClickEventArgs : EventArgs
	{
		public C1TopicBarClickEventArgs(C1TopicPage page, C1TopicLink link) { Page = page; Link = link; }
		public C1TopicPage Page { get; private set; }
		public C1TopicLink Link { get; private set; }
	}

	/// <summary>Pages of links: each page shows its title and its links one under another.</summary>
	public class C1TopicBar : Panel, ISupportInitialize
	{
		public C1TopicBar()
		{
			AutoScroll = true;
			BackColor = SystemColors.Window;
			Pages = new C1TopicPageCollection(this);
		}

		public event C1TopicBarClickEventHandler LinkClick;

		public C1TopicPageCollection Pages { get; private set; }
		public ImageList ImageList { get; set; }
		public Padding PagePadding { get; set; }
		VisualStyle visualStyle;
		public VisualStyle VisualStyle { get { return visualStyle; } set { visualStyle = value; StyleColors.Apply(this, value); } }
		public VisualStyle VisualStyleBase { get; set; }

		/// <summary>The first link with that text, or null.</summary>
		public C1TopicLink FindLink(string text)
		{
			foreach (C1TopicPage p in Pages)
				foreach (C1TopicLink l in p.Links)
					if (l.Text == text) return l;
			return null;
		}

		internal void Rebuild()
		{
			SuspendLayout();
			Controls.Clear();
			int y = PagePadding.Top;
			foreach (C1TopicPage page in Pages)
			{
				var title = new Label { Text = page.Text, Font = new Font(Font, FontStyle.Bold), AutoSize = true, Location = new Point(PagePadding.Left, y) };
				Controls.Add(title);
				y += 22;
				foreach (C1TopicLink link in page.Links)
				{
					var ui = new LinkLabel { Text = link.Text, AutoSize = true, Location = new Point(PagePadding.Left + 8, y), Tag = link };
					C1TopicPage p = page;
					C1TopicLink l = link;
					ui.LinkClicked += delegate { LinkClick?.Invoke(this, new C1TopicBarClickEventArgs(p, l)); };
					Controls.Add(ui);
					y += 20;
				}
				y += PagePadding.Bottom;
			}
			ResumeLayout();
		}

		public void BeginInit() { }
		public void EndInit() { Rebuild(); }
	}

	public class C1TopicPageCollection : Collection<C1TopicPage>
	{
		readonly C1TopicBar bar;

		internal C1TopicPageCollection(C1TopicBar bar) { this.bar = bar; }

		protected override void InsertItem(int index, C1TopicPage item)
		{
			base.InsertItem(index, item);
			item.bar = bar;
			bar.Rebuild();
		}
	}

	public class C1TopicPage
	{
		internal C1TopicBar bar;

		public C1TopicPage() { Links = new C1TopicLinkCollection(this); }

		public string Text { get; set; }
		public ImageList ImageList { get; set; }
		public bool SpecialStyle { get; set; }
		public bool Collapsed { get; set; }
		public C1TopicLinkCollection Links { get; private set; }
		public int Index { get { return bar == null ? -1 : bar.Pages.IndexOf(this); } }

		internal void Changed() { bar?.Rebuild(); }
	}

	public class C1TopicLinkCollection : Collection<C1TopicLink>
	{
		readonly C1TopicPage page;

		internal C1TopicLinkCollection(C1TopicPage page) { this.page = page; }

		protected override void InsertItem(int index, C1TopicLink item)
		{
			base.InsertItem(index, item);
			item.page = page;
			page.Changed();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			page.Changed();
		}
	}

	public class C1TopicLink
	{
		internal C1TopicPage page;
		string text;

		public C1TopicLink() { }
		public C1TopicLink(string text) { this.text = text; }

		public string Text { get { return text; } set { text = value; page?.Changed(); } }
		public int ImageIndex { get; set; }
		public object Tag { get; set; }
		public int Index { get { return page == null ? -1 : page.Links.IndexOf(this); } }
	}
}
