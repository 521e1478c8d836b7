/*
 * Shows a help table of contents as a lazily filled tree, read from an XML entry in a zip beside
 * the executable. LoadToc adds root rows; BeforeExpand swaps each placeholder child for its real
 * children; NodeUrl joins Prefix to the selected row's URL. SyncToc goes the other way, from a URL
 * to a node. The DataView filter is shared state that each of these rewrites, and nothing loads
 * until the Load event has set _loaded.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using C1.C1Zip;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// Manages a C1Help control as a docked panel.
	/// </summary>
	public class C1HelpViewer : UserControl
	{
		// construction

		public C1HelpViewer()
		{
			// required by IDE designer
			InitializeComponent();
		}

		/// <summary>
		/// Base for compiled help paths; Prefix appends ChmFile and "::/".
		/// </summary>
		string _msits = @"ms-its:C:\Program%20Files\VelteNor%20Studio.NET%202.0\Help\";
		string _c1docs = @"http://helpcentral.example/docs/";
		string _xml = "", _chm = "";
		/// <summary>
		/// Cleared only while SyncToc selects a node, so that selection is not passed to
		/// AfterSelect listeners.
		/// </summary>
		bool _firing = true;
		/// <summary>
		/// Starts true; LoadToc clears it, Close and the toolbar button set it.
		/// </summary>
		bool _closed = true;
		public string XmlFile
		{
			get { return _xml; }
			// Reloads at once, but LoadToc does nothing until Load has run; C1HelpViewer_Load then
			// loads the stored name.
			set { _xml = value; LoadToc(); }
		}
		public string ChmFile
		{
			get { return _chm; }
			// Only affects Prefix; the tree is not reloaded.
			set { _chm = value; }
		}
		public override string Text
		{
			get { return toolStripLabel1.Text; }
			set { toolStripLabel1.Text = value; }
		}
		public bool IsClosed { get { return _closed; } }
		public void Close() { _closed = true; treeView1.Nodes.Clear(); }

		// private stuff

		private System.Data.DataView _view;
		private string Prefix
		{
			get
			{
				// E.g. with XmlFile "grid.xml" and a row URL "a.htm", NodeUrl gives _c1docs +
				// "grid.xml/a.htm".
				if (_local) return _msits + _chm + @"::/";
				else return _c1docs + _xml + @"/";
			}
		}
		public string NodeUrl
		{
			get
			{
				// No selection, a non-row Tag or a missing URL column all yield "about:blank".
				try
				{
					DataRow row;
					row = treeView1.SelectedNode.Tag as DataRow;
					string text = row["URL"].ToString();
					return Prefix + text;
				}
				catch { return "about:blank"; }
			}
		}
		/// <summary>
		/// Text serves as both key and label so SyncToc can Find nodes by name; a branch gets a
		/// Tag-less "(Loading...)" child, which shows the expand glyph and marks it unfilled.
		/// </summary>
		private TreeNode AddTocNode(TreeNodeCollection nodes, DataRow row)
		{
			string text = row["Name"].ToString();
			TreeNode node = nodes.Add(text, text);
			// Leaf must hold a boolean; the cast throws otherwise.
			bool leaf = (bool)row["Leaf"];
			node.Tag = row;
			node.ImageKey = leaf ? "topic" : "closed";
			node.SelectedImageKey = node.ImageKey;
			if (!leaf) node.Nodes.Add("(Loading...)");
			return node;
		}
		bool _loaded = false;
		private bool _local;
		private void LoadToc()
		{
			if (!_loaded) return;

			try
			{
				_closed = false;
				treeView1.Nodes.Clear();

				// load xml file from the zip
				C1ZipFile zip = new C1ZipFile();
				zip.Open(AppDomain.CurrentDomain.BaseDirectory + @"C1HelpFiles.zip");
				Stream stream = zip.Entries[_xml].OpenReader();
				XmlTextReader reader = new XmlTextReader(stream);
				reader.XmlResolver = null;

				// load xml into a dataset
				DataSet tocDataSet = new DataSet();
				tocDataSet.ReadXml(reader);
				reader.Close();
				zip.Close();

				// store results for use by TOC control
				DataTable tocTable = tocDataSet.Tables[0];
				// Kept so BeforeExpand and SyncToc can refilter the same rows; each leaves its own
				// RowFilter behind.
				_view = tocTable.DefaultView;

				// build the top part of the toc
				_view.RowFilter = "[Parent] = 0";
				foreach (DataRowView drv in _view)
				{
					DataRow row = drv.Row;
					AddTocNode(treeView1.Nodes, row);
				}

				// select first node
				treeView1.SelectedNode = treeView1.Nodes[0];
			}
			// A missing or unreadable table of contents leaves the viewer closed.
			catch { Close(); }
		}

		private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Action == TreeViewAction.Expand)
			{
				TreeNode child = e.Node.FirstNode;
				// A Tag-less first child is the placeholder, so each node is filled only on its
				// first expansion.
				if (child != null && child.Tag == null)
				{
					// first child is a placeholder node, remove it
					child.Remove();

					// add additional levels to toc
					DataRow row = e.Node.Tag as DataRow;
					// E.g. ID 12 gives the filter "[Parent] = 12".
					_view.RowFilter = "[Parent] = " + row["ID"];
					foreach (DataRowView drv in _view)
					{
						DataRow child_row = drv.Row;
						AddTocNode(e.Node.Nodes, child_row);
					}
				}
			}
		}

		public event TreeViewEventHandler AfterSelect;
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (_firing && AfterSelect != null) AfterSelect(sender, e);
		}

		private void C1HelpViewer_Load(object sender, EventArgs e)
		{
			_loaded = true; LoadToc();
		}

		private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			// Image keys match names set on imageList1.
			e.Node.ImageKey = "closed";
			e.Node.SelectedImageKey = "closed";
		}

		private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
		{
			e.Node.ImageKey = "open";
			e.Node.SelectedImageKey = "open";
		}

		public event EventHandler Closed;
		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Clicks on the title label are ignored; only the button closes.
			if (e.ClickedItem is ToolStripLabel) return;

			_closed = true;
			treeView1.Nodes.Clear();
			// Unlike Close(), this raises Closed, with the toolbar as sender.
			if (Closed != null) Closed(sender, new EventArgs());
		}
		public void SyncToc(string url)
		{
			string prefix = Prefix;
			// URLs outside the current prefix are ignored.
			if (!url.StartsWith(prefix)) return;

			// find the node that corresponds to the URL
			string subpath = url.Substring(prefix.Length);
			// Quotes are doubled for the filter literal: "it's.htm" becomes "[URL] = 'it''s.htm'".
			_view.RowFilter = string.Format("[URL] = '{0}'", subpath.Replace("'", "''"));
			if (_view.Count == 0) return;

			// get a path through the tree to get to the selection
			// (root first, selection last)
			System.Collections.ArrayList path = new System.Collections.ArrayList();
			path.Add(_view[0]["Name"].ToString());
			int parent = (int)_view[0]["Parent"];
			// Walks Parent links up to 0: topic C under B under A gives [C, B, A], reversed to [A,
			// B, C].
			while (parent != 0)
			{
				_view.RowFilter = string.Format("[ID] = {0}", parent);
				path.Add(_view[0]["Name"].ToString());
				parent = (int)_view[0]["Parent"];
			}
			path.Reverse();

			// find the node in the tree and select it
			TreeNodeCollection nodes = treeView1.Nodes;
			TreeNode node = null;
			if (path.Count > 1)
			{
				for (int i = 0; i < path.Count - 1; i++)
				{
					// Expand fires BeforeExpand, which fills the next level before it is searched;
					// where names repeat, the first match wins.
					node = nodes.Find(path[i].ToString(), false)[0];
					node.Expand();
					nodes = node.Nodes;
				}
			}
			node = nodes.Find(path[path.Count - 1].ToString(), false)[0];
			node.EnsureVisible();
			// Selecting here still fires the tree's AfterSelect, but _firing keeps it from
			// listeners.
			_firing = false;
			treeView1.SelectedNode = node;
			_firing = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1HelpViewer));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
			this.toolStrip1.Size = new System.Drawing.Size(150, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(16, 22);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "Close";
			// 
			// treeView1
			// 
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HideSelection = false;
			this.treeView1.HotTracking = true;
			this.treeView1.ImageIndex = 0;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(0, 25);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = 0;
			this.treeView1.Size = new System.Drawing.Size(150, 125);
			this.treeView1.TabIndex = 1;
			this.treeView1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCollapse);
			this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterExpand);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "closed");
			this.imageList1.Images.SetKeyName(1, "open");
			this.imageList1.Images.SetKeyName(2, "topic");
			// 
			// C1HelpViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.toolStrip1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "C1HelpViewer";
			this.Load += new System.EventHandler(this.C1HelpViewer_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Component Designer generated members

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;

		#endregion
		private System.Windows.Forms.ToolStripButton toolStripButton1;
	}

	/// <summary>
	/// Draws no toolstrip border by leaving the override empty.
	/// </summary>
	internal class BorderlessRenderer : ToolStripProfessionalRenderer
	{
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
			// to make it borderless!
		}
	}
}
