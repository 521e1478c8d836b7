// Stand-in for C1.Win.C1SuperTooltip: the label shows its text, the tooltip is a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
	public class C1SuperLabel : Label
	{
	}

	public class C1SuperTooltip : Component
	{
		readonly ToolTip tip = new ToolTip();

		public C1SuperTooltip(IContainer container) { container.Add(this); }

		public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
		public Font Font { get; set; }
		public bool IsBalloon { get { return tip.IsBalloon; } set { tip.IsBalloon = value; } }
		public bool ShowAlways { get { return tip.ShowAlways; } set { tip.ShowAlways = value; } }

		public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) tip.Dispose();
			base.Dispose(disposing);
		}
	}
}
