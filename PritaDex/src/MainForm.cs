using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// The main window: one navigation view at a time, its browser on the left and its viewer on
	/// the right, picked from the toolbar; the status strip shows the view's status text.
	/// </summary>
	[ComVisible(true)]
	public class MainForm : Form, INavigationHost
	{
		private ToolStrip toolStrip = new ToolStrip();
		private SplitContainer split = new SplitContainer();
		private StatusStrip statusStrip = new StatusStrip();
		private ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
		private C1HelpViewer helpViewer = new C1HelpViewer();
		private INavigationView netView, aspNetView, toolsView, current;
		private INavigationView[] views;

		public MainForm()
		{
			Properties.Settings settings = Properties.Settings.Default;
			WebServer.Instance.Initialize(settings.LocalHost, settings.LocalPort, settings.RemoteHost, settings.VirtualPath);

			this.Text = "PritaDex";
			this.ClientSize = new System.Drawing.Size(1000, 680);
			split.Dock = DockStyle.Fill;
			split.FixedPanel = FixedPanel.Panel1;
			this.Load += delegate { split.SplitterDistance = 260; };
			statusLabel.Spring = true;
			statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			statusStrip.Items.Add(statusLabel);
			toolStrip.Items.Add(".NET Demos", null, delegate { ExecuteCommand("net"); });
			toolStrip.Items.Add("ASP.NET Demos", null, delegate { ExecuteCommand("aspnet"); });
			toolStrip.Items.Add("Tools", null, delegate { ExecuteCommand("tools"); });
			toolStrip.Items.Add("Designer", null, delegate { ExecuteCommand("designer"); });
			toolStrip.Items.Add("Help", null, delegate { ExecuteCommand("help"); });
			helpViewer.Text = "Help";
			helpViewer.Dock = DockStyle.Right;
			helpViewer.Width = 260;
			helpViewer.Visible = false;
			helpViewer.AfterSelect += new TreeViewEventHandler(helpViewer_AfterSelect);
			helpViewer.Closed += new EventHandler(helpViewer_Closed);
			this.Controls.AddRange(new Control[] { split, helpViewer, new C1VersionLabel(), toolStrip, statusStrip });

			netView = new DemoView(this, C1PlatformEnum.Net);
			aspNetView = new DemoView(this, C1PlatformEnum.AspNet);
			toolsView = new GenericView(this);
			views = new INavigationView[] { netView, aspNetView, toolsView };
			foreach (INavigationView v in views)
				v.CategoryFilterChanged += new EventHandler(view_CategoryFilterChanged);
			ShowView(netView);
		}

		public string StatusText
		{
			get { return statusLabel.Text; }
			set { statusLabel.Text = value; }
		}

		/// <summary>
		/// A control already in its place stays there.
		/// </summary>
		public void Attach(Control browser, Control viewer)
		{
			Place(split.Panel1, browser);
			Place(split.Panel2, viewer);
		}

		private static void Place(Control panel, Control c)
		{
			if (c != null && c.Parent == panel) return;
			panel.Controls.Clear();
			if (c == null) return;
			c.Dock = DockStyle.Fill;
			panel.Controls.Add(c);
		}

		public void Detach()
		{
			split.Panel1.Controls.Clear();
			split.Panel2.Controls.Clear();
		}

		/// <summary>
		/// Shows the view that id names: "net", "aspnet" or "tools"; "designer" opens the designer window and "help" shows the help pane.
		/// </summary>
		public void ExecuteCommand(string id)
		{
			switch (id)
			{
				case "net": ShowView(netView); break;
				case "aspnet": ShowView(aspNetView); break;
				case "tools": ShowView(toolsView); break;
				case "designer": new C1DesignerForm().Show(this); break;
				case "help":
					// The table of contents is the entry Help.xml of C1HelpFiles.zip beside the program.
					helpViewer.XmlFile = "Help.xml";
					helpViewer.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Opens the URL; while the help pane is shown, its table of contents selects the URL's topic.
		/// </summary>
		public void VisitUrl(string url)
		{
			if (helpViewer.Visible) helpViewer.SyncToc(url);
			try
			{
				Process.Start(url);
			}
			catch (Exception ex)
			{
				StatusText = string.Format("{0}: {1}", url, ex.Message);
			}
		}

		private void helpViewer_AfterSelect(object sender, TreeViewEventArgs e)
		{
			VisitUrl(helpViewer.NodeUrl);
		}

		private void helpViewer_Closed(object sender, EventArgs e)
		{
			helpViewer.Visible = false;
		}

		private void ShowView(INavigationView view)
		{
			if (current != null)
			{
				current.Hide();
				current.Stop();
			}
			current = view;
			view.Show();
			view.UpdateStatus();
		}

		private void view_CategoryFilterChanged(object sender, EventArgs e)
		{
			INavigationView source = (INavigationView)sender;
			foreach (INavigationView v in views)
				if (v != source) v.Category = source.Category;
		}
	}
}
