// Stand-in for C1.Win.C1Sizer and what it takes from C1.Win: a panel that lays its children out
// on the grid of its GridDefinition, keeping fixed bands' sizes when it resizes, lets the mouse
// drag the splitter after a splitter band, and paints its gradient background and its border.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win
{
	public enum GradientMode { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Radial }

	/// <summary>Corner radii, clockwise from the top left.</summary>
	public struct Corners
	{
		public Corners(int topLeft, int topRight, int bottomRight, int bottomLeft)
		{
			TopLeft = topLeft;
			TopRight = topRight;
			BottomRight = bottomRight;
			BottomLeft = bottomLeft;
		}

		public int TopLeft { get; set; }
		public int TopRight { get; set; }
		public int BottomRight { get; set; }
		public int BottomLeft { get; set; }
	}
}

namespace C1.Win.C1Sizer
{
	public class Band
	{
		/// <summary>Its share of the sizer in percent, as the grid definition gives it.</summary>
		internal double Share;
		public int Size { get; internal set; }
		/// <summary>A fixed band keeps its size when the sizer resizes.</summary>
		public bool IsFixedSize { get; set; }
		public bool IsSplitter { get; set; }
	}

	public class BandCollection : List<Band>
	{
		/// <summary>The space before, between and after the bands, the same everywhere.</summary>
		internal int Gap;

		/// <summary>The position of the band's start.</summary>
		internal int Start(int index)
		{
			int s = Gap;
			for (int i = 0; i < index; i++) s += this[i].Size + Gap;
			return s;
		}

		internal int End(int index) { return Start(index) + this[index].Size; }

		/// <summary>The first band that ends after that position.</summary>
		internal int First(int position)
		{
			for (int i = 0; i < Count; i++)
				if (End(i) > position) return i;
			return Count - 1;
		}

		/// <summary>The last band that starts before the end of what stands from start to end.</summary>
		internal int Last(int start, int end)
		{
			int last = First(start);
			for (int i = last + 1; i < Count; i++)
				if (Start(i) < end) last = i;
			return last;
		}

		/// <summary>Sizes the bands by their shares of the total; the gaps share what the bands leave.</summary>
		internal void Share(int total)
		{
			double sum = 0;
			int used = 0;
			foreach (Band b in this) sum += b.Share;
			foreach (Band b in this) used += b.Size = (int)Math.Round(total * b.Share / Math.Max(sum, 100));
			Gap = Math.Max(0, (total - used) / (Count + 1));
		}

		/// <summary>
		/// Gives the bands the new total: fixed bands keep their size, the others share what the
		/// fixed bands and the gaps leave by their shares.
		/// </summary>
		internal void Fit(int total)
		{
			double shares = 0;
			int fixedSize = 0;
			foreach (Band b in this)
				if (b.IsFixedSize) fixedSize += b.Size; else shares += b.Share;
			int rest = Math.Max(0, total - fixedSize - Gap * (Count + 1)), given = 0, last = FindLastIndex(b => !b.IsFixedSize);
			for (int i = 0; i < Count; i++)
			{
				Band b = this[i];
				if (b.IsFixedSize) continue;
				b.Size = i == last ? rest - given : (shares > 0 ? (int)(rest * b.Share / shares) : 0);
				given += b.Size;
			}
		}
	}

	public class Grid
	{
		public Grid()
		{
			Rows = new BandCollection();
			Columns = new BandCollection();
		}

		public BandCollection Rows { get; private set; }
		public BandCollection Columns { get; private set; }
	}

	public class Gradient
	{
		internal Control owner;
		Point center;

		public GradientMode Mode { get; set; }
		public Color BackColor2 { get; set; }
		public Blend Blend { get; set; }

		/// <summary>The centre of a radial gradient, in percent of the sizer's size.</summary>
		public Point Center
		{
			get { return center; }
			set { center = value; if (owner != null) owner.Invalidate(); }
		}
	}

	public class Border
	{
		public Color Color { get; set; }
		public Padding Thickness { get; set; }
		public Corners Corners { get; set; }
	}

	public class C1Sizer : Panel, ISupportInitialize
	{
		string gridDefinition;
		bool laidOut;
		Size laidSize;
		readonly Dictionary<Control, Rectangle> cells = new Dictionary<Control, Rectangle>();
		BandCollection dragged;
		int draggedIndex, dragFrom;
		public C1Sizer()
		{
			Grid = new Grid();
			Border = new Border();
			Gradient = new Gradient { owner = this };
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public Grid Grid { get; private set; }
		public Border Border { get; private set; }

		public Gradient Gradient { get; private set; }

		/// <summary>The row bands, a tab, then the column bands; each band is "percent:splitter:fixed;".</summary>
		public string GridDefinition
		{
			get { return gridDefinition; }
			set
			{
				gridDefinition = value;
				Grid.Rows.Clear();
				Grid.Columns.Clear();
				laidOut = false;
				if (string.IsNullOrEmpty(value)) return;
				string[] parts = value.Split('\t');
				Parse(parts[0], Grid.Rows);
				if (parts.Length > 1) Parse(parts[1], Grid.Columns);
			}
		}

		static void Parse(string bands, BandCollection into)
		{
			foreach (string band in bands.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] f = band.Split(':');
				into.Add(new Band
				{
					Share = double.Parse(f[0], CultureInfo.InvariantCulture),
					IsSplitter = f.Length > 1 && bool.Parse(f[1]),
					IsFixedSize = f.Length > 2 && bool.Parse(f[2]),
				});
			}
		}

		public void BeginInit() { }

		/// <summary>The designer has placed the children: each stands on the cells under it.</summary>
		public void EndInit() { MapCells(); }

		/// <summary>Each child stands on the bands it covers, the gaps between them included.</summary>
		void MapCells()
		{
			if (Grid.Rows.Count == 0 || Grid.Columns.Count == 0) return;
			Size area = ClientSize;
			Grid.Rows.Share(area.Height);
			Grid.Columns.Share(area.Width);
			cells.Clear();
			foreach (Control c in Controls)
				cells[c] = Rectangle.FromLTRB(Grid.Columns.First(c.Left), Grid.Rows.First(c.Top),
					Grid.Columns.Last(c.Left, c.Right) + 1, Grid.Rows.Last(c.Top, c.Bottom) + 1);
			laidOut = true;
			laidSize = area;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (!laidOut) MapCells();
			Size area = ClientSize;
			if (!laidOut || area == laidSize) return;
			laidSize = area;
			Grid.Rows.Fit(area.Height);
			Grid.Columns.Fit(area.Width);
			Arrange();
		}

		/// <summary>Each child fills the bands it stands on.</summary>
		void Arrange()
		{
			foreach (KeyValuePair<Control, Rectangle> cell in cells)
			{
				Rectangle r = cell.Value;
				int x = Grid.Columns.Start(r.Left), y = Grid.Rows.Start(r.Top);
				cell.Key.SetBounds(x, y, Grid.Columns.End(r.Right - 1) - x, Grid.Rows.End(r.Bottom - 1) - y);
			}
		}

		/// <summary>The gap after a splitter band that holds the point, if any.</summary>
		bool SplitterAt(Point p, out BandCollection bands, out int index)
		{
			foreach (BandCollection b in new[] { Grid.Columns, Grid.Rows })
			{
				int at = b == Grid.Columns ? p.X : p.Y;
				for (index = 0; index < b.Count - 1; index++)
					if (b[index].IsSplitter && at >= b.End(index) && at < b.Start(index + 1))
					{
						bands = b;
						return true;
					}
			}
			bands = null;
			index = -1;
			return false;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left && SplitterAt(e.Location, out dragged, out draggedIndex))
				dragFrom = dragged == Grid.Columns ? e.X : e.Y;
		}

		/// <summary>
		/// Over a splitter the cursor shows it; dragging it moves the boundary, and the bands on
		/// either side take the difference (their shares too, so a resize keeps it).
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			BandCollection bands;
			int index;
			if (dragged == null)
			{
				Cursor = !SplitterAt(e.Location, out bands, out index) ? Cursors.Default : bands == Grid.Columns ? Cursors.VSplit : Cursors.HSplit;
				return;
			}
			Band before = dragged[draggedIndex], after = dragged[draggedIndex + 1];
			int total = dragged == Grid.Columns ? ClientSize.Width : ClientSize.Height;
			int d = Math.Max(-before.Size, Math.Min(after.Size, (dragged == Grid.Columns ? e.X : e.Y) - dragFrom));
			before.Size += d;
			after.Size -= d;
			dragFrom += d;
			before.Share = before.Size * 100.0 / total;
			after.Share = after.Size * 100.0 / total;
			Arrange();
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			dragged = null;
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			cells.Remove(e.Control);
			base.OnControlRemoved(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			Rectangle r = ClientRectangle;
			if (r.Width <= 0 || r.Height <= 0) return;
			using (GraphicsPath path = Outline(r))
			{
				if (Gradient.Mode != GradientMode.None || Gradient.Blend != null)
					using (Brush brush = GradientBrush(r, path))
						e.Graphics.FillPath(brush, path);
				Padding t = Border.Thickness;
				int width = Math.Max(Math.Max(t.Left, t.Right), Math.Max(t.Top, t.Bottom));
				if (width > 0)
					using (Pen pen = new Pen(Border.Color, width))
						e.Graphics.DrawPath(pen, path);
			}
		}

		Brush GradientBrush(Rectangle r, GraphicsPath path)
		{
			if (Gradient.Mode == GradientMode.Radial)
			{
				var brush = new PathGradientBrush(path)
				{
					CenterPoint = new PointF(r.Width * Gradient.Center.X / 100f, r.Height * Gradient.Center.Y / 100f),
					CenterColor = BackColor,
					SurroundColors = new[] { Gradient.BackColor2 },
				};
				if (Gradient.Blend != null) brush.Blend = Gradient.Blend;
				return brush;
			}
			LinearGradientMode mode = Gradient.Mode == GradientMode.Horizontal ? LinearGradientMode.Horizontal
				: Gradient.Mode == GradientMode.ForwardDiagonal ? LinearGradientMode.ForwardDiagonal
				: Gradient.Mode == GradientMode.BackwardDiagonal ? LinearGradientMode.BackwardDiagonal : LinearGradientMode.Vertical;
			var linear = new LinearGradientBrush(r, BackColor, Gradient.BackColor2, mode);
			if (Gradient.Blend != null) linear.Blend = Gradient.Blend;
			return linear;
		}

		GraphicsPath Outline(Rectangle r)
		{
			Corners c = Border.Corners;
			var path = new GraphicsPath();
			r.Width -= 1;
			r.Height -= 1;
			Corner(path, r.Left, r.Top, c.TopLeft, 180);
			Corner(path, r.Right - c.TopRight * 2, r.Top, c.TopRight, 270);
			Corner(path, r.Right - c.BottomRight * 2, r.Bottom - c.BottomRight * 2, c.BottomRight, 0);
			Corner(path, r.Left, r.Bottom - c.BottomLeft * 2, c.BottomLeft, 90);
			path.CloseFigure();
			return path;
		}

		static void Corner(GraphicsPath path, int x, int y, int radius, float start)
		{
			if (radius > 0) path.AddArc(x, y, radius * 2, radius * 2, start, 90);
			else path.AddLine(x, y, x, y);
		}
	}
}
