using System.Drawing;
using System.Windows.Forms;

namespace PritaDex
{
	/// <summary>
	/// Captures what a control shows: the screen over its client area, as far as it is on the
	/// screen.
	/// </summary>
	public static class ScreenCapture
	{
		public static Bitmap GetControlImage(Control c)
		{
			Rectangle area = Rectangle.Intersect(c.RectangleToScreen(c.ClientRectangle), SystemInformation.VirtualScreen);
			Bitmap bmp = new Bitmap(System.Math.Max(1, area.Width), System.Math.Max(1, area.Height));
			using (Graphics g = Graphics.FromImage(bmp))
				g.CopyFromScreen(area.Location, Point.Empty, bmp.Size);
			return bmp;
		}
	}

	/// <summary>
	/// Shows a demo's stored screenshot.
	/// </summary>
	public class ReplaceImage : Form
	{
		public ReplaceImage(Image img)
		{
			PictureBox pb = new PictureBox();
			pb.Dock = DockStyle.Fill;
			pb.SizeMode = PictureBoxSizeMode.Zoom;
			pb.Image = img;
			this.Controls.Add(pb);
			this.ClientSize = img.Size;
			this.Text = "Screenshot";
		}
	}
}
