/*
 * A user control that shows demo forms as a tree of products, features, demos and variations, with
 * a toolbar to step through them, play them on a timer, and save screenshots into a zip archive.
 * On Load the tree is built from PritaDex.xml beside the executable, or, when that file is
 * missing, by reflecting over the DLLs in the same folder. Selecting a node raises AfterSelect for
 * the host; the drop-down and zip helpers then read this.Tag as a C1DemoForm and do nothing when
 * it is not one. The playing and recording flags decide which buttons CheckButtons enables and
 * whether the timer keeps advancing.
 */
namespace PritaDex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Data;
	using System.Reflection;
	using C1.Demo;
	using C1.Win.C1Command;
	using C1.Win.C1TrueDBGrid;
	using C1.C1Zip;
	using System.Deployment;
	using System.Threading;

	/// <summary>
	/// Summary description for C1NavigationTree.
	/// </summary>
	public class C1NavigationTree : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeView1;
		/// <summary>
		/// Ticks every 3000 ms while playing; each tick selects the next demo node.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageList0;
		private System.Windows.Forms.ImageList imageList1;
		private C1DevToolFilter c1DevToolFilter1;
		private System.Windows.Forms.ToolStripSeparator separator1;
		private System.Windows.Forms.ToolStripButton buttonPrevious;
		private System.Windows.Forms.ToolStripButton buttonNext;
		private System.Windows.Forms.ToolStripSeparator separator2;
		private System.Windows.Forms.ToolStripButton buttonCapture;
		private System.Windows.Forms.ToolStripButton buttonRecord;
		private System.Windows.Forms.ToolStripButton buttonPlay;
		private System.Windows.Forms.ToolStripButton buttonStop;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region C1 Studio Specific

		/// <summary>
		/// True during both play and record; recording is true only during record, and always
		/// alongside playing.
		/// </summary>
		bool playing;
		bool recording;
		string zipfile;
		/// <summary>
		/// Created on first OpenZip and reused after that.
		/// </summary>
		C1ZipFile c1zip;

		/// <summary>
		/// Icons are looked up by key names such as product, feature, demo and variation. Previous
		/// and Stop start disabled, and Capture and Record start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1NavigationTree));
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList0 = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.c1DevToolFilter1 = new C1DevToolFilter();
			this.separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.buttonPrevious = new System.Windows.Forms.ToolStripButton();
			this.buttonNext = new System.Windows.Forms.ToolStripButton();
			this.separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.buttonCapture = new System.Windows.Forms.ToolStripButton();
			this.buttonRecord = new System.Windows.Forms.ToolStripButton();
			this.buttonPlay = new System.Windows.Forms.ToolStripButton();
			this.buttonStop = new System.Windows.Forms.ToolStripButton();
			this.c1DevToolFilter1.SuspendLayout();
			this.SuspendLayout();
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
			this.treeView1.PathSeparator = " > ";
			this.treeView1.SelectedImageIndex = 0;
			this.treeView1.Size = new System.Drawing.Size(188, 125);
			this.treeView1.TabIndex = 1;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Demo");
			this.imageList1.Images.SetKeyName(1, "Feature");
			this.imageList1.Images.SetKeyName(2, "Product");
			this.imageList1.Images.SetKeyName(3, "Variation");
			this.imageList1.Images.SetKeyName(4, ".NET");
			this.imageList1.Images.SetKeyName(5, "ASP.NET");
			this.imageList1.Images.SetKeyName(6, "Mobile");
			this.imageList1.Images.SetKeyName(7, "ActiveX");
			this.imageList1.Images.SetKeyName(8, "Grids");
			this.imageList1.Images.SetKeyName(9, "Charts");
			this.imageList1.Images.SetKeyName(10, "Reporting");
			this.imageList1.Images.SetKeyName(11, "Data");
			this.imageList1.Images.SetKeyName(12, "User Interface");
			this.imageList1.Images.SetKeyName(13, "Transformation");
			this.imageList1.Images.SetKeyName(14, "All");
			// 
			// imageList0
			// 
			this.imageList0.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList0.ImageStream")));
			this.imageList0.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList0.Images.SetKeyName(0, "demo");
			this.imageList0.Images.SetKeyName(1, "feature");
			this.imageList0.Images.SetKeyName(2, "product");
			this.imageList0.Images.SetKeyName(3, "variation");
			this.imageList0.Images.SetKeyName(4, "net");
			this.imageList0.Images.SetKeyName(5, "aspnet");
			this.imageList0.Images.SetKeyName(6, "mobile");
			this.imageList0.Images.SetKeyName(7, "activex");
			// 
			// timer1
			// 
			this.timer1.Interval = 3000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// c1DevToolFilter1
			// 
			this.c1DevToolFilter1.GripMargin = new System.Windows.Forms.Padding(0);
			this.c1DevToolFilter1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.c1DevToolFilter1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.separator1,
            this.buttonPrevious,
            this.buttonNext,
            this.separator2,
            this.buttonCapture,
            this.buttonRecord,
            this.buttonPlay,
            this.buttonStop});
			this.c1DevToolFilter1.Location = new System.Drawing.Point(0, 0);
			this.c1DevToolFilter1.Name = "c1DevToolFilter1";
			this.c1DevToolFilter1.Size = new System.Drawing.Size(188, 25);
			this.c1DevToolFilter1.TabIndex = 2;
			this.c1DevToolFilter1.Text = "c1DevToolFilter1";
			this.c1DevToolFilter1.InfoRequested += new System.EventHandler(this.c1DevToolFilter1_InfoRequested);
			this.c1DevToolFilter1.CategoryFilterChanged += new System.EventHandler(this.c1DevToolFilter1_CategoryFilterChanged);
			// 
			// separator1
			// 
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(6, 25);
			// 
			// buttonPrevious
			// 
			this.buttonPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonPrevious.Enabled = false;
			this.buttonPrevious.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.Image")));
			this.buttonPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonPrevious.Name = "buttonPrevious";
			this.buttonPrevious.Size = new System.Drawing.Size(23, 22);
			this.buttonPrevious.Text = "Previous";
			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
			this.buttonNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(23, 20);
			this.buttonNext.Text = "Next";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// separator2
			// 
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(6, 25);
			// 
			// buttonCapture
			// 
			this.buttonCapture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonCapture.Enabled = false;
			this.buttonCapture.Image = ((System.Drawing.Image)(resources.GetObject("buttonCapture.Image")));
			this.buttonCapture.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonCapture.Name = "buttonCapture";
			this.buttonCapture.Size = new System.Drawing.Size(23, 20);
			this.buttonCapture.Text = "Capture";
			this.buttonCapture.Visible = false;
			this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
			// 
			// buttonRecord
			// 
			this.buttonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRecord.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecord.Image")));
			this.buttonRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRecord.Name = "buttonRecord";
			this.buttonRecord.Size = new System.Drawing.Size(23, 20);
			this.buttonRecord.Text = "Record";
			this.buttonRecord.Visible = false;
			this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
			// 
			// buttonPlay
			// 
			this.buttonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonPlay.Image = ((System.Drawing.Image)(resources.GetObject("buttonPlay.Image")));
			this.buttonPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonPlay.Name = "buttonPlay";
			this.buttonPlay.Size = new System.Drawing.Size(23, 20);
			this.buttonPlay.Text = "Play";
			this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonStop.Enabled = false;
			this.buttonStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonStop.Image")));
			this.buttonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(23, 20);
			this.buttonStop.Text = "Stop";
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// C1NavigationTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.c1DevToolFilter1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "C1NavigationTree";
			this.Size = new System.Drawing.Size(188, 150);
			this.VisibleChanged += new System.EventHandler(this.C1NavigationTree_VisibleChanged);
			this.Load += new System.EventHandler(this.C1NavigationTree_Load);
			this.c1DevToolFilter1.ResumeLayout(false);
			this.c1DevToolFilter1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region TreeView Helpers
		/// <summary>
		/// The tree is not filled here; the Load handler fills it.
		/// </summary>
		public C1NavigationTree()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			try
			{
				// The archive path is always PritaDex.zip beside the executable. If building it
				// throws, zipfile stays null and the archive helpers get a null path.
				string fname = AppDomain.CurrentDomain.BaseDirectory + "PritaDex.exe";
				zipfile = System.IO.Path.ChangeExtension(fname, ".zip");
			}
			catch
			{
			}
		}

		void PopulateDemoTree()
		{
			// scan the .exe dir in assembly DLLs
			DirectoryInfo dir = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
			foreach (FileInfo file in dir.GetFiles("*.dll"))
			{
				try
				{
					Assembly assembly = Assembly.LoadFrom(file.FullName);
					PopulateDemoTree(assembly);
				}
				catch
				{
					// non-.Net assemblies don't have an exported types
				}
			}
		}

		/// <summary>
		/// A demo with an empty feature goes straight under its product; otherwise it goes under
		/// product &gt; feature &gt; title.
		/// </summary>
		void PopulateDemoTree(Assembly assembly)
		{
			// get all exported C1DemoForm classes
			Type[] types = assembly.GetExportedTypes();
			for (int i = 0; i < types.Length; i++)
			{
				// Only demo forms are created; the demo library's own base forms are no demos.
				if (!types[i].IsSubclassOf(typeof(C1DemoForm)) || types[i].Assembly == typeof(C1DemoForm).Assembly) continue;
				C1DemoForm demo = (C1DemoForm)assembly.CreateInstance(types[i].FullName);
				if (demo != null)
				{
					// Create tree node for the demo (with variations)
					string product = demo.DemoProduct;
					string feature = demo.DemoFeature;
					string title = demo.DemoTitle;
					// Nodes[key] matches on Name, and each node's name equals its text, so demos
					// with the same product share one root.
					TreeNode nodeProduct = treeView1.Nodes[product];
					if (nodeProduct == null)
					{
						nodeProduct = treeView1.Nodes.Add(product, product, "product", "product");
					}
					TreeNode nodeFeature = nodeProduct;
					if (feature.Length > 0)
					{
						TreeNode nodeFeatureFound = nodeProduct.Nodes[feature];
						if (nodeFeatureFound == null)
						{
							nodeFeatureFound = nodeProduct.Nodes.Add(feature, feature, "feature", "feature");
						}
						nodeFeature = nodeFeatureFound;
					}
					// Titles are not looked up, so two demos with the same title get two separate
					// nodes.
					TreeNode nodeDemo = nodeFeature.Nodes.Add(title, title, "demo", "demo");
					nodeDemo.Tag = new DemoTag(types[i]);
					// add demo variations
					for (int j = 0; j < demo.DemoVariations.Count; j++)
					{
						Variation variation = demo.DemoVariations[j] as Variation;
						TreeNode nodeVariation = nodeDemo.Nodes.Add(variation.Name, variation.DisplayName, "variation", "variation");
						nodeVariation.Tag = new DemoTag(types[i], variation);
					}
				}
			}
		}

		/// <summary>
		/// Adds a node column so each row can hold the TreeNode built for it, for child rows to
		/// find later.
		/// </summary>
		DataTable GetNodeTable(DataSet ds, string name)
		{
			DataTable table = ds.Tables[name];
            table.Columns.Add("node", typeof(TreeNode));
			return table;
		}

		/// <summary>
		/// The id is used as a position in the parent table's Rows, not as a key. For example,
		/// product_id 2 attaches to the node stored in tableProduct.Rows[2], so ids must equal
		/// zero-based row order.
		/// </summary>
		TreeNode AddChildNode(DataRow row, DataTable table, string field, string image)
		{
			if (DBNull.Value == row[field])
			{
				return null;
			}
			int id = (int)row[field];
			string name = row["name"].ToString();
			// A parent row filtered out of the tree still holds DBNull, which 'as' turns into
			// null, so this row and its descendants get no node.
			TreeNode parentNode = table.Rows[id]["node"] as TreeNode;
			if (parentNode == null)
			{
				return null;
			}
			TreeNode child = parentNode.Nodes.Add(name, name, image, image);
			row["node"] = child;
			return child;
		}

		/// <summary>
		/// The row's category doubles as the node's image key.
		/// </summary>
		TreeNode AddRootNode(DataRow row, TreeView tree)
		{
			string name = row["name"].ToString();
			string category = row["category"].ToString();
			TreeNode node = tree.Nodes.Add(name, name, category, category);
			row["node"] = node;
			return node;
		}

		/// <summary>
		/// Returns false without touching the tree when the file is missing. Levels are added in
		/// order (products, features, demos, variations) because each level finds its parent's node
		/// stored by the level before.
		/// </summary>
		bool PopulateDemoTreeFromXml()
		{
			string xmlfile = AppDomain.CurrentDomain.BaseDirectory + "PritaDex.xml";
			if (!System.IO.File.Exists(xmlfile))
			{
				return false;
			}
			string xml = System.IO.File.ReadAllText(xmlfile);
			System.IO.StringReader reader = new System.IO.StringReader(xml);
			DataSet ds = new DataSet();
			ds.ReadXml(reader);

			DataTable tableProduct = GetNodeTable(ds, "product");
			DataTable tableFeature = GetNodeTable(ds, "feature");
			DataTable tableDemo = GetNodeTable(ds, "demo");
			DataTable tableVariation = GetNodeTable(ds, "variation");

			// populate the tree
			DataView viewProduct = tableProduct.DefaultView;
			// Only products matching the filter's category expression become roots.
			viewProduct.RowFilter = c1DevToolFilter1.CategoryFilter;
			treeView1.SelectedNode = null;
			treeView1.Nodes.Clear();
			foreach (DataRowView rv in viewProduct)
			{
				AddRootNode(rv.Row, treeView1);
			}
			foreach (DataRow row in tableFeature.Rows)
			{
				AddChildNode(row, tableProduct, "product_id", "feature");
			}
			foreach (DataRow row in tableDemo.Rows)
			{
				// A demo with a product_id hangs directly under the product; otherwise it is
				// attached through feature_id.
				TreeNode node = AddChildNode(row, tableProduct, "product_id", "demo");
				if (node == null)
				{
					node = AddChildNode(row, tableFeature, "feature_id", "demo");
				}
				if (node != null)
				{
					// If the type name cannot be resolved, the node keeps no tag and gets no
					// method variations.
					Type type = Type.GetType(row["type"].ToString());
					if (type != null)
					{
						string url = row["url"].ToString();
						DemoTag tag = new DemoTag(type, url);
						// Any non-null skip value marks the demo, whatever its content; IsDemoNode
						// honours this only while playing.
						tag.Skip = !row["skip"].Equals(DBNull.Value);
						node.Tag = tag;
                        BindingFlags AllMethods = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        // DeclaredOnly leaves out inherited methods, so only methods written on
                        // the demo type itself become variations.
                        foreach (MethodInfo m in type.GetMethods(AllMethods))
						{
							// initialize a variation for each method that returns void and is not a special class method
							if (m.ReturnType == typeof(void) && ((m.Attributes & MethodAttributes.SpecialName) == 0))
							{
								Variation v = new Variation(m);
								TreeNode vnode = node.Nodes.Add(v.Name, v.DisplayName, "variation", "variation");
								vnode.Tag = new DemoTag(type, v);
							}
						}
					}
				}
			}
			foreach (DataRow row in tableVariation.Rows)
			{
				TreeNode variationNode = AddChildNode(row, tableDemo, "demo_id", "variation");
				if (variationNode != null)
				{
					DemoTag parent = variationNode.Parent.Tag as DemoTag;
					if (parent != null)
					{
						// The variation's URL is the parent's URL plus a query, e.g. parent URL u
						// and method M give u?Variation=M.
						string url = parent.Url + "?Variation=" + row["method"].ToString();
						variationNode.Tag = new DemoTag(parent.Type, url);
					}
				}
			}

			CheckButtons();

			return true;
		}

		TreeNode GetFirstNode()
		{
			TreeNodeCollection nodes = treeView1.Nodes;
			if (nodes.Count == 0)
			{
				return null;
			}
			return nodes[0];
		}

		/// <summary>
		/// Feature nodes are never stops; product, demo and variation nodes are, except Skip-tagged
		/// ones during playback.
		/// </summary>
		bool IsDemoNode(TreeNode n)
		{
			if (n == null || (n.ImageKey == "feature"))
			{
				return false;
			}
			if (playing)
			{
				DemoTag t = n.Tag as DemoTag;
				if (t != null)
				{
					if (t.Skip)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Walks the tree in preorder: first child, then next sibling, then NextVisibleNode to
		/// leave a finished subtree, so the step out depends on which nodes are expanded. Non-demo
		/// nodes are passed over recursively, and null means the end of the tree.
		/// </summary>
		TreeNode GetNextDemoNode(TreeNode start)
		{
			TreeNode next = null;
			if (start == null)
			{
				next = GetFirstNode();
			}
			else if (start.FirstNode != null)
			{
				next = start.FirstNode;
			}
			else if (start.NextNode != null)
			{
				next = start.NextNode;
			}
			else if (start.NextVisibleNode != null)
			{
				next = start.NextVisibleNode;
			}
			if (next != null)
			{
				if (!IsDemoNode(next))
				{
					return GetNextDemoNode(next);
				}
				return next;
			}
			return null;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
		public bool IsPlaying
		{
			get { return playing; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
		public bool IsRecording
		{
			get { return recording; }
		}

		/// <summary>
		/// Reverse preorder: the previous sibling's deepest last descendant, or else the parent. A
		/// null start gives null, so Previous stays disabled with no selection.
		/// </summary>
		TreeNode GetPrevDemoNode(TreeNode start)
		{
			TreeNode prev = null;
			if (start == null)
			{
				prev = null;
			}
			else if (start.PrevNode != null)
			{
				prev = start.PrevNode;
				while (prev.LastNode != null)
				{
					prev = prev.LastNode;
				}
			}
			else if (start.Parent != null)
			{
				prev = start.Parent;
			}
			if (prev != null)
			{
				if (!IsDemoNode(prev))
				{
					return GetPrevDemoNode(prev);
				}
				return prev;
			}
			return null;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeView TreeView
		{
			get { return treeView1; }
		}

		public event TreeViewEventHandler AfterSelect;

		/// <summary>
		/// The host handler runs before RefreshDropDownButton, which reads this.Tag.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (AfterSelect!=null) AfterSelect(sender, e);
			RefreshDropDownButton();

			// enable/disable the navigation buttons
			CheckButtons();

			// Restarting the timer here gives each node selected during playback about 3 seconds.
			if (playing)
			{
				StartTimer();
			}
		}

		/// <summary>
		/// Rebuilds the drop-down from the properties of the form in Tag, with one Reset link.
		/// </summary>
		public void RefreshDropDownButton()
		{
			C1DemoForm demo = this.Tag as C1DemoForm;
			if (demo != null)
			{
                string[] cmds = { "Reset" };
				ActionListDropDown dropdown = new ActionListDropDown(Container, demo.DemoProperties, cmds);
				dropdown.LinkClicked += new LinkClickedEventHandler(dropdown_LinkClicked);
				c1DevToolFilter1.DropDownButton.DropDown = dropdown;
			}
		}

		void dropdown_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "Reset")
			{
				reset_Click(this, null);
			}
		}

		/// <summary>
		/// Re-raises AfterSelect for the current node with an Unknown action. Nothing happens when
		/// no handler is attached.
		/// </summary>
		void reset_Click(object sender, EventArgs e)
		{
			if (AfterSelect!=null)
			{
				TreeViewEventArgs args = new TreeViewEventArgs(treeView1.SelectedNode, TreeViewAction.Unknown);
				AfterSelect(sender, args);
				RefreshDropDownButton();
			}
		}

		#endregion

		#region Timer handlers
		private void treeView1_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
		}

		/// <summary>
		/// The timer is stopped first; it restarts only through treeView1_AfterSelect when the
		/// selection changes. At the end of the tree, playback wraps to the first node, but
		/// recording stops.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Stop();
			TreeNode next = GetNextDemoNode(treeView1.SelectedNode);
			if (next == null && !recording)
			{
				next = GetNextDemoNode(null);
			}
			if (next != null)
			{
				// Assigning SelectedNode fires AfterSelect, which restarts the timer while
				// playing.
				treeView1.SelectedNode = next;
				if (recording)
				{
					UpdateZip(next);
				}
			}
			else
			{
				Stop();
			}
		}
		#endregion

		#region Zip helpers
		/// <summary>
		/// Creates the archive file when it does not exist, then opens it.
		/// </summary>
		void OpenZip()
		{
			if (c1zip == null)
			{
				c1zip = new C1ZipFile();
			}
			if (!System.IO.File.Exists(zipfile))
			{
				c1zip.Create(zipfile);
			}
			c1zip.Open(zipfile);
		}

		void BrowseZip(TreeNode n)
		{
			C1DemoForm demo = this.Tag as C1DemoForm;
			if (demo != null)
			{
				// FullPath joins node texts with " > ", so Grid > Sorting > Basic becomes the zip
				// folder Grid/Sorting/Basic.
				string path = (n.FullPath.Replace(treeView1.PathSeparator, "/"));
				C1ZipEntry image = c1zip.Entries[path + "/screenshot.png"];
				Image img = Image.FromStream(image.OpenReader());
				ReplaceImage dialog = new ReplaceImage(img);
				dialog.ShowDialog();
			}
		}

		/// <summary>
		/// Writes screenshot.png and readme.txt under the node's path. The text is the variation's
		/// description for variation nodes and the demo's description otherwise.
		/// </summary>
		void UpdateZip(TreeNode n)
		{
			C1DemoForm demo = this.Tag as C1DemoForm;
			if (demo != null)
			{
				if (recording)
				{
					// Lets the newly selected demo paint before it is captured.
					Application.DoEvents();
				}
				Variation v = (n.Tag is DemoTag) ? ((DemoTag)n.Tag).Variation : null;
				string path = (n.FullPath.Replace(treeView1.PathSeparator, "/"));
				string text = (v != null) ? v.Description : demo.DemoDescription;
				System.IO.MemoryStream imageStream = new System.IO.MemoryStream();
				Bitmap bmp = ScreenCapture.GetControlImage(demo);
				bmp.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
				bmp.Dispose();
				// The stream sits at its end after writing, so it is rewound for the archive to
				// read the whole image.
				imageStream.Position = 0;
				c1zip.Entries.Add(imageStream, path + "/screenshot.png");
				System.IO.MemoryStream textStream = new System.IO.MemoryStream();
				System.IO.StreamWriter writer = new System.IO.StreamWriter(textStream);
				writer.Write(text);
				writer.Flush();
				textStream.Position = 0;
				c1zip.Entries.Add(textStream, path + "/readme.txt");
			}
		}
		#endregion

		#region Buttons
		void StartTimer()
		{
			timer1.Start();
			CheckButtons();
		}

		void StopTimer()
		{
			timer1.Stop();
			CheckButtons();
		}

		/// <summary>
		/// Does nothing unless playing, and clears both flags together.
		/// </summary>
		public void Stop()
		{
			if (playing)
			{
				this.playing = false;
				this.recording = false;
				StopTimer();
			}
		}

		/// <summary>
		/// While playing, only Stop is enabled. Otherwise Previous and Next depend on whether a
		/// neighbouring demo node exists, and with no selection Next points at the first node.
		/// </summary>
		void CheckButtons()
		{
			TreeNode n = treeView1.SelectedNode;
			buttonPrevious.Enabled = !playing && (GetPrevDemoNode(n) != null);
			buttonNext.Enabled = !playing && (GetNextDemoNode(n) != null);
			buttonPlay.Enabled = !playing && treeView1.Nodes.Count > 0;
			buttonStop.Enabled = playing;
			buttonCapture.Enabled = !playing && (n != null);
			buttonRecord.Enabled = !playing && treeView1.Nodes.Count > 0;
		}

		private void C1NavigationTree_Load(object sender, System.EventArgs e)
		{
			if (!PopulateDemoTreeFromXml())
			{
				PopulateDemoTree();
			}
		}

		/// <summary>
		/// Selects the first root only when nothing is selected; an empty tree leaves the selection
		/// null.
		/// </summary>
		public void EnsureSelection()
		{
			if (treeView1.SelectedNode == null)
			{
				treeView1.SelectedNode = GetFirstNode();
			}
		}
		#endregion
	
		#region C1DevToolFilter Handlers
		public event System.EventHandler CategoryFilterChanged;

		private void c1DevToolFilter1_CategoryFilterChanged(object sender, System.EventArgs e)
		{
			PopulateDemoTreeFromXml();
			if (CategoryFilterChanged != null)
			{
				CategoryFilterChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Set when the filter changes while the control is hidden, so the rebuild waits until it
		/// is shown.
		/// </summary>
		bool _dirty;

		void PopulateIfVisible()
		{
			if(this.Visible)
			{
				PopulateDemoTreeFromXml();
			}
			else
			{
				_dirty = true;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public C1PlatformEnum Platform
		{
			get { return c1DevToolFilter1.Platform; }
			set 
			{ 
				// Only a real change triggers a rebuild.
				if (c1DevToolFilter1.Platform != value)
				{
					c1DevToolFilter1.Platform = value;
					PopulateIfVisible();
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public C1CategoryEnum Category 
		{
			get { return c1DevToolFilter1.Category; }
			set 
			{ 
				if (c1DevToolFilter1.Category != value)
				{
					c1DevToolFilter1.Category = value;
					PopulateIfVisible();
				}
			}
		}

		private void C1NavigationTree_VisibleChanged(object sender, EventArgs e)
		{
			// Clearing the flag first means one visibility change rebuilds the tree once.
			if(this.Visible && _dirty)
			{
				_dirty = false;
				PopulateDemoTreeFromXml();
			}
		}
		#endregion

		#region Toolbar button handlers
		private void buttonPrevious_Click(object sender, System.EventArgs e)
		{
			TreeNode n = this.GetPrevDemoNode(treeView1.SelectedNode);
			if (n != null)
			{
				treeView1.SelectedNode = n;
				CheckButtons();
			}
		}

		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			TreeNode n = this.GetNextDemoNode(treeView1.SelectedNode);
			if (n != null)
			{
				treeView1.SelectedNode = n;
				CheckButtons();
			}
		}

		private void buttonCapture_Click(object sender, System.EventArgs e)
		{
			OpenZip();
			UpdateZip(treeView1.SelectedNode);
		}

		/// <summary>
		/// Clearing the selection makes the first tick start at the first node, about 3 seconds
		/// after the click.
		/// </summary>
		private void buttonRecord_Click(object sender, System.EventArgs e)
		{
			playing = true;
			recording = true;
			treeView1.SelectedNode = null;
			OpenZip();
			StartTimer();
		}

		/// <summary>
		/// Playback continues from the current selection, or from the first node when none is
		/// selected.
		/// </summary>
		private void buttonPlay_Click(object sender, System.EventArgs e)
		{
			playing = true;
			StartTimer();
		}

		/// <summary>
		/// Unlike Stop(), this clears the flags and stops the timer unconditionally.
		/// </summary>
		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			this.playing = false;
			this.recording = false;
			StopTimer();
		}
		#endregion

		#region C1DevToolFilter Help support
		public event System.EventHandler InfoRequested;

		/// <summary>
		/// Forwards the filter's original sender, not this control.
		/// </summary>
		private void c1DevToolFilter1_InfoRequested(object sender, System.EventArgs e)
		{
			if (InfoRequested != null)
			{
				InfoRequested(sender, e);
			}
		}
		#endregion

	}

}
