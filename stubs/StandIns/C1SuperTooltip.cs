// Stand-in for C1.Win.C1SuperTooltip: the label shows its text without its markup, the tooltip is
// a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
	/// <summary>
	/// Shows its HTML text as plain text: line breaks in the source are spaces, a br, a list item
	/// or the end of a list starts a new line, and a list item gets a bullet.
	/// </summary>
	public class C1SuperLabel : Label
	{
		public override string Text
		{
			get { return base.Text; }
			set
			{
				string text = Regex.Replace(value ?? "", @"\s*\n\s*", " ");
				text = Regex.Replace(text, @"<br\s*/?>|</ul>", "\n", RegexOptions.IgnoreCase);
				text = Regex.Replace(text, @"<li>", "\n\u2022 ", RegexOptions.IgnoreCase);
				text = Regex.Replace(text, "<[^>]*>", "");
				base.Text = Regex.Replace(System.Net.WebUtility.HtmlDecode(text), @" *\n[ \n]*", "\n").Trim();
			}
		}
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
