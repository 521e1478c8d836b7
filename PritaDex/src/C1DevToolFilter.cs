using System;
using System.Windows.Forms;

namespace PritaDex
{
	/// <summary>
	/// The demo tree's toolbar: a platform picker, a category picker, an info button, and the
	/// drop-down button that holds the running demo's actions.
	/// </summary>
	public class C1DevToolFilter : ToolStrip
	{
		/// <summary>
		/// Category texts, in C1CategoryEnum order; they are also the catalog's category values.
		/// </summary>
		internal static readonly string[] CategoryNames = { "All", "Grids", "Charts", "Reporting", "Data", "User Interface", "Transformation" };

		private ToolStripComboBox platformBox = new ToolStripComboBox();
		private ToolStripComboBox categoryBox = new ToolStripComboBox();
		private ToolStripButton infoButton = new ToolStripButton();
		private ToolStripDropDownButton dropDownButton = new ToolStripDropDownButton();
		private bool updating;

		public event EventHandler CategoryFilterChanged;
		public event EventHandler InfoRequested;

		public C1DevToolFilter()
		{
			platformBox.DropDownStyle = ComboBoxStyle.DropDownList;
			platformBox.AutoSize = false;
			platformBox.Width = 70;
			platformBox.Items.AddRange(new object[] { "All", ".NET", "ASP.NET" });
			platformBox.SelectedIndex = 0;
			platformBox.SelectedIndexChanged += new EventHandler(picker_SelectedIndexChanged);
			categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
			categoryBox.Items.AddRange(CategoryNames);
			categoryBox.SelectedIndex = 0;
			categoryBox.SelectedIndexChanged += new EventHandler(picker_SelectedIndexChanged);
			infoButton.Text = "Info";
			infoButton.Click += new EventHandler(infoButton_Click);
			dropDownButton.Text = "Actions";
			this.Items.AddRange(new ToolStripItem[] { platformBox, categoryBox, infoButton, dropDownButton });
		}

		public C1PlatformEnum Platform
		{
			get { return (C1PlatformEnum)platformBox.SelectedIndex; }
			set { updating = true; platformBox.SelectedIndex = (int)value; updating = false; }
		}

		public C1CategoryEnum Category
		{
			get { return (C1CategoryEnum)categoryBox.SelectedIndex; }
			set { updating = true; categoryBox.SelectedIndex = (int)value; updating = false; }
		}

		/// <summary>
		/// The RowFilter for the catalog's product table, e.g. "platform='Net' AND category='Grids'";
		/// empty when both are All.
		/// </summary>
		public string CategoryFilter
		{
			get
			{
				string filter = "";
				if (Platform != C1PlatformEnum.All)
					filter = string.Format("platform='{0}'", Platform);
				if (Category != C1CategoryEnum.All)
					filter += string.Format("{0}category='{1}'", filter.Length > 0 ? " AND " : "", CategoryNames[(int)Category]);
				return filter;
			}
		}

		/// <summary>
		/// Holds the running demo's action list.
		/// </summary>
		public ToolStripDropDownButton DropDownButton
		{
			get { return dropDownButton; }
		}

		private void picker_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!updating && CategoryFilterChanged != null)
				CategoryFilterChanged(this, EventArgs.Empty);
		}

		private void infoButton_Click(object sender, EventArgs e)
		{
			if (InfoRequested != null)
				InfoRequested(this, EventArgs.Empty);
		}
	}
}
