using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// Runs a demo: its name, description and instructions above, the demo form itself, and its code.
	/// </summary>
	public class C1DemoViewer : UserControl
	{
		private C1NavigationControls.C1ToolStackHeader header = new C1NavigationControls.C1ToolStackHeader();
		private Label description = new Label();
		private Label instructions = new Label();
		private TabControl tabs = new TabControl();
		private TabPage demoPage = new TabPage("Demo");
		private TabPage codePage = new TabPage("Code");
		private TabPage designPage = new TabPage("Page");
		private TextBox code = new TextBox();
		private TextBox design = new TextBox();
		private C1DemoForm demo;
		private Variation variation;

		public C1DemoViewer()
		{
			header.Dock = DockStyle.Top;
			header.Font = new Font("Arial", 14.25F);
			header.Height = 28;
			description.Dock = DockStyle.Top;
			description.AutoSize = false;
			instructions.Dock = DockStyle.Top;
			instructions.AutoSize = false;
			instructions.ForeColor = SystemColors.GrayText;
			foreach (TextBox t in new TextBox[] { code, design })
			{
				t.Dock = DockStyle.Fill;
				t.Multiline = true;
				t.ReadOnly = true;
				t.ScrollBars = ScrollBars.Both;
				t.WordWrap = false;
				t.Font = new Font(FontFamily.GenericMonospace, 9F);
			}
			codePage.Controls.Add(code);
			designPage.Controls.Add(design);
			tabs.Dock = DockStyle.Fill;
			tabs.TabPages.AddRange(new TabPage[] { demoPage, codePage, designPage });
			this.Controls.AddRange(new Control[] { tabs, instructions, description, header });
		}

		/// <summary>
		/// Creates the demo (a web page when the tag has a URL), shows it with its texts and code,
		/// runs the tag's variation on it, and returns it.
		/// </summary>
		public C1DemoForm Run(DemoTag tag, bool playing, string name)
		{
			if (tag.Url.Length > 0)
			{
				demo = new C1WebDemoForm();
				demo.Tag = tag.Url;
				((C1WebDemoForm)demo).DemoDescriptionChanged += new EventHandler(demo_TextChanged);
				((C1WebDemoForm)demo).DemoInstructionsChanged += new EventHandler(demo_TextChanged);
			}
			else
			{
				demo = (C1DemoForm)Activator.CreateInstance(tag.Type);
			}
			demo.DemoCodeChanged += new EventHandler(demo_DemoCodeChanged);
			demo.DisplayIn(demoPage.Controls);
			variation = tag.Variation;
			if (variation != null)
			{
				variation.Invoke(demo);
			}
			header.Text = name;
			UpdateTexts();
			code.Text = demo.DemoCode;
			design.Text = demo.DemoDesign;
			// While playing, the demo itself stays in view.
			if (playing)
			{
				tabs.SelectedTab = demoPage;
			}
			return demo;
		}

		/// <summary>
		/// Disposes the running demo.
		/// </summary>
		public void Close()
		{
			C1DemoForm.ClearContainer(demoPage.Controls);
			demo = null;
			variation = null;
			header.Text = description.Text = instructions.Text = code.Text = design.Text = "";
		}

		private void UpdateTexts()
		{
			description.Text = (variation != null && variation.Description.Length > 0) ? variation.Description : demo.DemoDescription;
			instructions.Text = (variation != null) ? variation.InheritInstructions(demo) : demo.DemoInstructions;
			FitTexts();
		}

		/// <summary>
		/// The description and the instructions are as high as their wrapped text.
		/// </summary>
		private void FitTexts()
		{
			if (Parent == null) return;
			foreach (Label l in new Label[] { description, instructions })
				l.Height = TextRenderer.MeasureText(l.Text, l.Font, new Size(ClientSize.Width, 0), TextFormatFlags.WordBreak).Height + 4;
		}

		/// <summary>
		/// The texts are fitted to the new width before the viewer lays out its parts.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			FitTexts();
			base.OnResize(e);
		}

		private void demo_TextChanged(object sender, EventArgs e)
		{
			if (sender == demo) UpdateTexts();
		}

		private void demo_DemoCodeChanged(object sender, EventArgs e)
		{
			if (sender == demo) code.Text = demo.DemoCode;
		}
	}
}
