using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// The designer window: a design surface with its root form, its code in C# or VB, and
	/// commands to open an XML layout, run the design, and load a saved design.
	/// </summary>
	public class C1DesignerForm : Form
	{
		private C1DesignSurface surface = new C1DesignSurface();
		private IDesignerHost host;
		private ToolStrip toolStrip = new ToolStrip();
		private TabControl tabs = new TabControl();
		private TabPage designPage = new TabPage("Design");
		private TabPage codePage = new TabPage("Code");
		private TextBox code = new TextBox();

		public C1DesignerForm()
		{
			host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			Control view = (Control)surface.View;
			view.Dock = DockStyle.Fill;
			designPage.Controls.Add(view);
			code.Dock = DockStyle.Fill;
			code.Multiline = true;
			code.ReadOnly = true;
			code.ScrollBars = ScrollBars.Both;
			code.WordWrap = false;
			code.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			codePage.Controls.Add(code);
			tabs.Dock = DockStyle.Fill;
			tabs.TabPages.AddRange(new TabPage[] { designPage, codePage });
			toolStrip.Items.Add("Open Layout...", null, delegate { string path = AskFile("XML layouts|*.xml", false); if (path != null) LoadLayout(path); });
			toolStrip.Items.Add("C# Code", null, delegate { ShowCode("C#"); });
			toolStrip.Items.Add("VB Code", null, delegate { ShowCode("VB"); });
			toolStrip.Items.Add("Run", null, delegate { surface.Run(); });
			toolStrip.Items.Add("Load Design...", null, delegate { string path = AskFile("C# sources|*.cs", true); if (path != null) surface.Load(path); });
			this.Controls.AddRange(new Control[] { tabs, toolStrip });
			this.Text = "Designer";
			this.ClientSize = new System.Drawing.Size(800, 600);
		}

		/// <summary>
		/// Creates a component of that type on the design surface.
		/// </summary>
		public object CreateInstance(Type type)
		{
			return host.CreateComponent(type);
		}

		/// <summary>
		/// Lays the controls of an XML layout onto the design's root form.
		/// </summary>
		public void LoadLayout(string path)
		{
			XmlControlArray controls = new XmlControlArray(this);
			controls.Load(path);
			controls.DisplayIn((Control)host.RootComponent);
			tabs.SelectedTab = designPage;
		}

		/// <summary>
		/// Shows the design's code, "C#" or "VB".
		/// </summary>
		public void ShowCode(string language)
		{
			code.Text = surface.GetCode(language).Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
			tabs.SelectedTab = codePage;
		}

		private string AskFile(string filter, bool saved)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = filter;
				if (saved) dlg.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
			}
		}
	}
}
