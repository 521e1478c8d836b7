using System.Windows.Forms;

namespace C1NavigationControls
{
	/// <summary>
	/// The header line of a pane, such as the product page's caption.
	/// </summary>
	public class C1ToolStackHeader : Label
	{
		public C1ToolStackHeader()
		{
			this.AutoEllipsis = true;
			this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		}
	}
}
