/*
 * Loads a football schedule from an embedded XML resource into a grouped grid and lets the user
 * narrow it from a navigation bar. The form's Load handler reads the XML into a DataSet and binds
 * the first table's DefaultView. Every filter path ends in SetRowFilter, which writes that view's
 * RowFilter: navbar buttons, calendar date changes and tree selections. The usInfo culture is
 * created in Load and shared by the date filter and FormatText, so it is null until Load has run.
 * A topic bar adds printing, export, split toggling and group collapse and expand on the same
 * grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.IO;
using System.Text;

using C1.Demo;

namespace Demo.C1Command
{
	[Description("Studio Enterprise 2006 v3 introduces four new components for WinForms development: C1NavBar and C1TopicBar (part of Menus and Toolbars for WinForms), and C1SuperLabel and C1SuperTooltip (part SuperTooltip for WinForms). This sample incorporates all of the new components, as well as C1TrueDBGrid.")]
	public class NFL2006 : C1DemoForm
	{
		// culture used to read and filter the schedule dates
		CultureInfo usInfo;

		#region component designer generated code
		/// <summary>
		/// Owns the image list and the super tooltip, which are created with it, and is disposed
		/// with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private C1.Win.C1Command.C1NavBar c1NavBar1;
		private C1.Win.C1Command.C1NavBarPanel calendarPanel;
		private C1.Win.C1Command.C1NavBarPanel schedulePanel;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel1;
		private C1.Win.C1Command.C1NavBarPanel teamsPanel;
		private C1.Win.C1Command.C1NavBarPanel tasksPanel;
		private C1.Win.C1Command.C1NavBarSectionHeader instructionsHeader;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private C1.Win.C1Command.C1TopicBar c1TopicBar1;
		private System.Windows.Forms.TreeView treeView1;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		private C1.Win.C1SuperTooltip.C1SuperLabel c1SuperLabel1;
		#endregion

		/// <summary>
		/// Only builds the controls; data is bound later, when the Load event wired in
		/// InitializeComponent fires.
		/// </summary>
		public NFL2006()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();
		}

		private void NFL2006_Load(object sender, System.EventArgs e)
		{
			// Created before the grid is bound, because binding starts FormatText calls that parse
			// dates with this culture.
			usInfo = new CultureInfo("en-US");

			// style the group header of the week column
			c1TrueDBGrid1.Splits[0].DisplayColumns["week"].GroupHeaderStyle.BackColor = 
				ProfessionalColors.OverflowButtonGradientMiddle;
			// Group headers blend from BackColor to BackColor2 along the gradient mode set next.
			c1TrueDBGrid1.Splits[0].DisplayColumns["week"].GroupHeaderStyle.BackColor2 = 
				ProfessionalColors.OverflowButtonGradientEnd;
			c1TrueDBGrid1.Splits[0].DisplayColumns["week"].GroupHeaderStyle.GradientMode = 
				C1.Win.C1TrueDBGrid.GradientModeEnum.ForwardDiagonal;

			// The schedule is read from an embedded XML resource, and only its first table is
			// shown.
			string s = Properties.Resources.NFL2006;

			StringReader sr = new StringReader(s);
			DataSet ds = new DataSet();
			// ReadXml builds the tables from the XML itself, with no schema supplied here.
			ds.ReadXml(sr);
			// The grid binds to the table's DefaultView. SetRowFilter depends on DataSource being
			// that DataView and silently does nothing otherwise.
			c1TrueDBGrid1.SetDataBinding(ds.Tables[0].DefaultView, "", true);

			// Row is a zero-based index into the displayed rows, so this makes the third row
			// current.
			c1TrueDBGrid1.Row = 2;
		}

		// filtering of the data
		private void SetRowFilter(String s)
		{
			DataView dv = c1TrueDBGrid1.DataSource as DataView;
			if (dv != null)
			{
				// An empty string clears the filter, and the view re-evaluates which rows it
				// exposes as soon as the property is set.
				dv.RowFilter = s;
				// Resets the current row after the view changes, the same as at load.
				c1TrueDBGrid1.Row = 2;
			}
		}

		private void SetDateFilter(DateTime value)
		{
            // Wraps the date for the params object[] overload of string.Format that takes a format
            // provider.
            object[] args = new object[1] { value };
            // The date is written in US month/day form through usInfo so that the RowFilter
            // literal parses the same way regardless of the user's culture. It keeps games on or
            // after the chosen day.
            SetRowFilter(
                string.Format(usInfo, "date>='{0:MM/dd/yyyy}'", args));
		}

		// team filtering of the data
		private void BuildTeamFilter(TreeNode start, StringBuilder sb)
		{
			// Passing false counts only direct children, so a division with four teams returns 4
			// and a team returns 0.
			if (start.GetNodeCount(false) == 0)
			{
				// Only leaf nodes are team names. A conference or division node expands to every
				// team beneath it, for example "East" gives four OR'd home/away clauses.
				sb.AppendFormat(" OR (home='{0}' OR away='{0}')", start.Text);
			}
			else
			{
				// The tree is conference, division, team, so this recursion goes at most three
				// levels deep.
				foreach(TreeNode t in start.Nodes)
				{
					this.BuildTeamFilter(t, sb);
				}
			}
		}

		private void SetTeamFilter(TreeNode node)
		{
			// Example: selecting "Miami" builds " OR (home='Miami' OR away='Miami')", and
			// Remove(0, 4) leaves "(home='Miami' OR away='Miami')".
			StringBuilder sb = new StringBuilder();

			if (node != null)
			{
				this.BuildTeamFilter(node, sb);
				// Drops the leading " OR " left by the first leaf clause. With a null node nothing
				// is appended, so the filter stays empty and all rows show.
				sb.Remove(0, 4);
			}
			this.SetRowFilter(sb.ToString());
		}

		private void c1TrueDBGrid1_FormatText(object sender, C1.Win.C1TrueDBGrid.FormatTextEventArgs e)
		{
			// Empty cells are left as they are because the conversions below would throw on an
			// empty value.
			if (e.Value.Length > 0)
			{
				switch (e.Column.DataField)
				{
					case "week":
						// Parsing and rewriting normalises the text, so a stored "01" shows as
						// "1"; a value that is not a number in short range throws.
						short week = Convert.ToInt16(e.Value);
						e.Value = week.ToString();
						break;

					case "date":
						// Stored dates are parsed with the US culture. The display format runs in
						// the current culture, so day and month names follow the user's locale.
						DateTime date = Convert.ToDateTime(e.Value, usInfo);
						// "%d" marks a single-character custom format, giving the day without a
						// leading zero.
						e.Value = String.Format("{0:dddd, MMMM %d}", date);
						break;

					case "home":
						// Prefixes the home team, so "Denver" shows as "at Denver".
						e.Value = String.Format("at {0}", e.Value);
						break;
				}
			}
		}

		private void c1NavBar1_ButtonClick(object sender, System.EventArgs e)
		{
			// The indexes follow the order in which the panels were added: Schedule, Calendar,
			// Teams, Tasks. Only the first three filter. Tasks and any other index leave the
			// filter unchanged.
			switch (c1NavBar1.SelectedButtonIndex)
			{
				case 0:
					// show all
					this.SetRowFilter("");
					break;
				case 1:
					// date
					this.SetDateFilter(monthCalendar1.SelectionStart);
					break;
				case 2:
					// team
					this.SetTeamFilter(treeView1.SelectedNode);
					break;
				default:
					break;
			}
		}

		private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
		{
			// With MaxSelectionCount of 1, e.Start is the one selected day.
			this.SetDateFilter(e.Start);
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Fires for conference and division nodes too, which then filter to every team beneath
			// them.
			this.SetTeamFilter(e.Node);
		}

		// C1TopicBar actions
		private void c1TopicBar1_LinkClick(object sender, C1.Win.C1Command.C1TopicBarClickEventArgs e)
		{
			// Indexes follow the order of Pages.Add and Links.Add in InitializeComponent: page 0
			// is printing and export, page 1 is views and outlines.
			int page = e.Page.Index;
			int link = e.Link.Index;

			if (page == 0)
			{
				switch (link)
				{
					// print
					case 0:
						c1TrueDBGrid1.PrintInfo.Print();
						break;

					// preview
					case 1:
						c1TrueDBGrid1.PrintInfo.PrintPreview();
						break;

					// export
					case 2:
						c1TrueDBGrid1.ExportTo();
						break;
				}
			}
			else if (page == 1)
			{
				C1.Win.C1TrueDBGrid.SplitCollection splits = c1TrueDBGrid1.Splits;

				// toggle the splitter
				switch (link)
				{
					case 0:
						// The link toggles between a single split and two. It always removes or
						// inserts at index 1, so split 0 stays in place.
						if (splits.Count > 1)
						{
							c1TrueDBGrid1.RemoveVerticalSplit(1);
						}
						else
						{
							c1TrueDBGrid1.InsertVerticalSplit(1);
						}
                        break;

                    // collapse all
					case 1:
						// Rows.Count is read on every pass because collapsing changes which rows
						// the split holds. Group rows are every row type other than DataRow.
						for (int i = 0; i < splits[0].Rows.Count; i++)
						{
							// only group rows are collapsed
							if (splits[0].Rows[i].RowType != C1.Win.C1TrueDBGrid.RowTypeEnum.DataRow)
							{
								c1TrueDBGrid1.CollapseGroupRow(i);
							}
						}
						break;

                        // expand all
					case 2:
						for (int i = 0; i < splits[0].Rows.Count; i++)
						{
							// only group rows are expanded
							if (splits[0].Rows[i].RowType != C1.Win.C1TrueDBGrid.RowTypeEnum.DataRow)
							{
								c1TrueDBGrid1.ExpandGroupRow(i);
							}
						}
						break;
				}
			}
		}
		/// <summary>
		/// The container is disposed only when disposing is true, that is, from an explicit Dispose
		/// rather than from finalization.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base form still releases its own controls and handle.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NFL2006));
			System.Windows.Forms.TreeNode aFC = ((System.Windows.Forms.TreeNode)(new System.Windows.Forms.TreeNode("AFC", new System.Windows.Forms.TreeNode[] {
				new System.Windows.Forms.TreeNode("East", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Buffalo") { Name = "Node10" },
					new System.Windows.Forms.TreeNode("Miami") { Name = "Node11" },
					new System.Windows.Forms.TreeNode("New England") { Name = "Node12" },
					new System.Windows.Forms.TreeNode("New York Jets") { Name = "Node13" }}) { Name = "Node2" },
				new System.Windows.Forms.TreeNode("North", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Baltimore") { Name = "Node14" },
					new System.Windows.Forms.TreeNode("Cincinnati") { Name = "Node15" },
					new System.Windows.Forms.TreeNode("Cleveland") { Name = "Node16" },
					new System.Windows.Forms.TreeNode("Pittsburgh") { Name = "Node17" }}) { Name = "Node3" },
				new System.Windows.Forms.TreeNode("South", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Houston") { Name = "Node18" },
					new System.Windows.Forms.TreeNode("Indianapolis") { Name = "Node19" },
					new System.Windows.Forms.TreeNode("Jacksonville") { Name = "Node20" },
					new System.Windows.Forms.TreeNode("Tennessee") { Name = "Node21" }}) { Name = "Node4" },
				new System.Windows.Forms.TreeNode("West", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Denver") { Name = "Node22" },
					new System.Windows.Forms.TreeNode("Kansas City") { Name = "Node23" },
					new System.Windows.Forms.TreeNode("Oakland") { Name = "Node24" },
					new System.Windows.Forms.TreeNode("San Diego") { Name = "Node25" }}) { Name = "Node5" }}) { Name = "Node0" }));
			System.Windows.Forms.TreeNode nFC = ((System.Windows.Forms.TreeNode)(new System.Windows.Forms.TreeNode("NFC", new System.Windows.Forms.TreeNode[] {
				new System.Windows.Forms.TreeNode("East", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Dallas") { Name = "Node26" },
					new System.Windows.Forms.TreeNode("New York Giants") { Name = "Node27" },
					new System.Windows.Forms.TreeNode("Philadelphia") { Name = "Node28" },
					new System.Windows.Forms.TreeNode("Washington") { Name = "Node29" }}) { Name = "Node6" },
				new System.Windows.Forms.TreeNode("North", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Chicago") { Name = "Node30" },
					new System.Windows.Forms.TreeNode("Detroit") { Name = "Node31" },
					new System.Windows.Forms.TreeNode("Green Bay") { Name = "Node32" },
					new System.Windows.Forms.TreeNode("Minnesota") { Name = "Node33" }}) { Name = "Node7" },
				new System.Windows.Forms.TreeNode("South", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Atlanta") { Name = "Node34" },
					new System.Windows.Forms.TreeNode("Carolina") { Name = "Node35" },
					new System.Windows.Forms.TreeNode("New Orleans") { Name = "Node36" },
					new System.Windows.Forms.TreeNode("Tampa Bay") { Name = "Node37" }}) { Name = "Node8" },
				new System.Windows.Forms.TreeNode("West", new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode("Arizona") { Name = "Node38" },
					new System.Windows.Forms.TreeNode("St. Louis") { Name = "Node39" },
					new System.Windows.Forms.TreeNode("San Francisco") { Name = "Node40" },
					new System.Windows.Forms.TreeNode("Seattle") { Name = "Node41" }}) { Name = "Node9" }}) { Name = "Node1" }));
			C1.Win.C1Command.C1TopicPage c1TopicPage1 = new C1.Win.C1Command.C1TopicPage();
			C1.Win.C1Command.C1TopicLink c1TopicLink1 = new C1.Win.C1Command.C1TopicLink();
			C1.Win.C1Command.C1TopicLink c1TopicLink2 = new C1.Win.C1Command.C1TopicLink();
			C1.Win.C1Command.C1TopicLink c1TopicLink3 = new C1.Win.C1Command.C1TopicLink();
			C1.Win.C1Command.C1TopicPage c1TopicPage2 = new C1.Win.C1Command.C1TopicPage();
			C1.Win.C1Command.C1TopicLink c1TopicLink4 = new C1.Win.C1Command.C1TopicLink();
			C1.Win.C1Command.C1TopicLink c1TopicLink5 = new C1.Win.C1Command.C1TopicLink();
			C1.Win.C1Command.C1TopicLink c1TopicLink6 = new C1.Win.C1Command.C1TopicLink();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.c1NavBar1 = new C1.Win.C1Command.C1NavBar();
			this.schedulePanel = new C1.Win.C1Command.C1NavBarPanel();
			this.c1SuperLabel1 = new C1.Win.C1SuperTooltip.C1SuperLabel();
			this.instructionsHeader = new C1.Win.C1Command.C1NavBarSectionHeader();
			this.calendarPanel = new C1.Win.C1Command.C1NavBarPanel();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.teamsPanel = new C1.Win.C1Command.C1NavBarPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.tasksPanel = new C1.Win.C1Command.C1NavBarPanel();
			this.c1TopicBar1 = new C1.Win.C1Command.C1TopicBar();
			this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).BeginInit();
			this.c1NavBar1.SuspendLayout();
			this.schedulePanel.SuspendLayout();
			this.calendarPanel.SuspendLayout();
			this.teamsPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tasksPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TopicBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "print");
			this.imageList1.Images.SetKeyName(1, "preview");
			this.imageList1.Images.SetKeyName(2, "export");
			this.imageList1.Images.SetKeyName(3, "split");
			this.imageList1.Images.SetKeyName(4, "collapse");
			this.imageList1.Images.SetKeyName(5, "expand");
			// 
			// c1NavBar1
			// 
			this.c1NavBar1.Controls.Add(this.schedulePanel);
			this.c1NavBar1.Controls.Add(this.calendarPanel);
			this.c1NavBar1.Controls.Add(this.teamsPanel);
			this.c1NavBar1.Controls.Add(this.tasksPanel);
			this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
			this.c1NavBar1.Name = "c1NavBar1";
			this.c1NavBar1.Size = new System.Drawing.Size(200, 466);
			this.c1NavBar1.StackButtonCount = 2;
			this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.OfficeXP;
			this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			this.c1NavBar1.ButtonClick += new System.EventHandler(this.c1NavBar1_ButtonClick);
			// 
			// schedulePanel
			// 
			this.schedulePanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.schedulePanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.schedulePanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
			this.schedulePanel.Button.Text = "Schedule";
			this.schedulePanel.Controls.Add(this.c1SuperLabel1);
			this.schedulePanel.Controls.Add(this.instructionsHeader);
			this.schedulePanel.ID = 6;
			this.schedulePanel.Name = "schedulePanel";
			this.schedulePanel.Size = new System.Drawing.Size(198, 336);
			// 
			// c1SuperLabel1
			// 
			this.c1SuperLabel1.BackColor = System.Drawing.SystemColors.Window;
			this.c1SuperLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1SuperLabel1.Location = new System.Drawing.Point(0, 19);
			this.c1SuperLabel1.Name = "c1SuperLabel1";
			this.c1SuperLabel1.Size = new System.Drawing.Size(198, 317);
			this.c1SuperLabel1.TabIndex = 1;
			this.c1SuperLabel1.Text = resources.GetString("c1SuperLabel1.Text");
			this.c1SuperTooltip1.SetToolTip(this.c1SuperLabel1, resources.GetString("c1SuperLabel1.ToolTip"));
			// 
			// instructionsHeader
			// 
			this.instructionsHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.instructionsHeader.Location = new System.Drawing.Point(0, 0);
			this.instructionsHeader.Name = "instructionsHeader";
			this.instructionsHeader.Size = new System.Drawing.Size(198, 19);
			this.instructionsHeader.Text = "Instructions";
			// 
			// calendarPanel
			// 
			this.calendarPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.calendarPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.calendarPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage1")));
			this.calendarPanel.Button.Text = "Calendar";
			this.calendarPanel.Controls.Add(this.monthCalendar1);
			this.calendarPanel.ID = 2;
			this.calendarPanel.Name = "calendarPanel";
			this.calendarPanel.Size = new System.Drawing.Size(198, 336);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(9, 9);
			this.monthCalendar1.MaxDate = new System.DateTime(2006, 12, 31, 0, 0, 0, 0);
			this.monthCalendar1.MaxSelectionCount = 1;
			this.monthCalendar1.MinDate = new System.DateTime(2006, 9, 1, 0, 0, 0, 0);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
			// 
			// teamsPanel
			// 
			this.teamsPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
			this.teamsPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.teamsPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage2")));
			this.teamsPanel.Button.Text = "Teams";
			this.teamsPanel.Controls.Add(this.panel1);
			this.teamsPanel.ID = 7;
			this.teamsPanel.Name = "teamsPanel";
			this.teamsPanel.Size = new System.Drawing.Size(198, 336);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.treeView1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(198, 336);
			this.panel1.TabIndex = 0;
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Location = new System.Drawing.Point(0, 0);
			this.treeView1.Name = "treeView1";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				  aFC,
																				  nFC});
			this.treeView1.Size = new System.Drawing.Size(198, 336);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// tasksPanel
			// 
			this.tasksPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
			this.tasksPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.tasksPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage3")));
			this.tasksPanel.Button.Text = "Tasks";
			this.tasksPanel.Controls.Add(this.c1TopicBar1);
			this.tasksPanel.ID = 1;
			this.tasksPanel.Name = "tasksPanel";
			this.tasksPanel.Size = new System.Drawing.Size(198, 336);
			// 
			// c1TopicBar1
			// 
			this.c1TopicBar1.AutoScrollMinSize = new System.Drawing.Size(0, 233);
			this.c1TopicBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1TopicBar1.ImageList = null;
			this.c1TopicBar1.Location = new System.Drawing.Point(0, 0);
			this.c1TopicBar1.Name = "c1TopicBar1";
			this.c1TopicBar1.PagePadding = new System.Windows.Forms.Padding(10);
			c1TopicPage1.ImageList = this.imageList1;
			c1TopicLink1.ImageIndex = 0;
			c1TopicLink1.Text = "Send to printer";
			c1TopicLink2.ImageIndex = 1;
			c1TopicLink2.Text = "Open preview window";
			c1TopicLink3.ImageIndex = 2;
			c1TopicLink3.Text = "Export to file";
			c1TopicPage1.Links.Add(c1TopicLink1);
			c1TopicPage1.Links.Add(c1TopicLink2);
			c1TopicPage1.Links.Add(c1TopicLink3);
			c1TopicPage1.Text = "Printing and Export";
			c1TopicPage2.ImageList = this.imageList1;
			c1TopicLink4.ImageIndex = 3;
			c1TopicLink4.Text = "Toggle splitter bar";
			c1TopicLink5.ImageIndex = 4;
			c1TopicLink5.Text = "Collapse all rows";
			c1TopicLink6.ImageIndex = 5;
			c1TopicLink6.Text = "Expand all rows";
			c1TopicPage2.Links.Add(c1TopicLink4);
			c1TopicPage2.Links.Add(c1TopicLink5);
			c1TopicPage2.Links.Add(c1TopicLink6);
			c1TopicPage2.Text = "Views and Outlines";
			this.c1TopicBar1.Pages.Add(c1TopicPage1);
			this.c1TopicBar1.Pages.Add(c1TopicPage2);
			this.c1TopicBar1.Size = new System.Drawing.Size(198, 336);
			this.c1TopicBar1.VisualStyle = C1.Win.C1Command.VisualStyle.OfficeXP;
			this.c1TopicBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			this.c1TopicBar1.LinkClick += new C1.Win.C1Command.C1TopicBarClickEventHandler(this.c1TopicBar1_LinkClick);
			// 
			// c1TrueDBGrid1
			// 
			this.c1TrueDBGrid1.AllowRowSelect = false;
			this.c1TrueDBGrid1.AllowUpdate = false;
			this.c1TrueDBGrid1.AlternatingRows = true;
			this.c1TrueDBGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.c1TrueDBGrid1.CaptionHeight = 17;
			this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
			this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1TrueDBGrid1.ExtendRightColumn = true;
			this.c1TrueDBGrid1.GroupByAreaVisible = false;
			this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
			this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
			this.c1TrueDBGrid1.Location = new System.Drawing.Point(200, 0);
			this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
			this.c1TrueDBGrid1.PreviewInfo.Caption = "Preview Window";
			this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
			this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
			this.c1TrueDBGrid1.PrintInfo.ProgressCaption = "Printing Schedule";
			this.c1TrueDBGrid1.RecordSelectors = false;
			this.c1TrueDBGrid1.RowHeight = 15;
			this.c1TrueDBGrid1.Size = new System.Drawing.Size(582, 466);
			this.c1TrueDBGrid1.TabIndex = 1;
			this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
			this.c1TrueDBGrid1.FormatText += new C1.Win.C1TrueDBGrid.FormatTextEventHandler(this.c1TrueDBGrid1_FormatText);
			this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
			// 
			// c1SuperTooltip1
			// 
			this.c1SuperTooltip1.AutoPopDelay = 15000;
			this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.c1SuperTooltip1.IsBalloon = true;
			this.c1SuperTooltip1.ShowAlways = true;
			// 
			// NFL2006
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(782, 466);
			this.Controls.Add(this.c1TrueDBGrid1);
			this.Controls.Add(this.c1NavBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NFL2006";
			this.Text = "2006 NFL Schedule";
			this.Load += new System.EventHandler(this.NFL2006_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
			this.c1NavBar1.ResumeLayout(false);
			this.schedulePanel.ResumeLayout(false);
			this.calendarPanel.ResumeLayout(false);
			this.teamsPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tasksPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1TopicBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
