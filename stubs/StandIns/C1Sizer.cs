// Stand-in for C1.Win.C1Sizer and what it takes from C1.Win: a panel that lays its children out
// on the grid of its GridDefinition, keeping fixed bands' sizes when it resizes, and paints its
// gradient background and its border.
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
		/// <summary>The position of the band's start.</summary>
		internal int Start(int index)
		{
			int s = 0;
			for (int i = 0; i < index; i++) s += this[i].Size;
			return s;
		}

		/// <summary>The band that holds that position.</summary>
		internal int IndexAt(int position)
		{
			for (int i = 0; i < Count; i++)
				if (position < Start(i) + this[i].Size) return i;
			return Count - 1;
		}

		/// <summary>Gives the bands the new total: fixed bands keep their size, the others share the rest as they did.</summary>
		internal void Fit(int total)
		{
			int fixedSize = 0, flexible = 0;
			foreach (Band b in this)
				if (b.IsFixedSize) fixedSize += b.Size; else flexible += b.Size;
			int rest = Math.Max(0, total - fixedSize), given = 0, last = FindLastIndex(b => !b.IsFixedSize);
			for (int i = 0; i < Count; i++)
			{
				Band b = this[i];
				if (b.IsFixedSize) continue;
				b.Size = i == last ? rest - given : (flexible > 0 ? (int)((long)rest * b.Size / flexible) : 0);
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

		void MapCells()
		{
			if (Grid.Rows.Count == 0 || Grid.Columns.Count == 0) return;
			Size area = ClientSize;
			Share(Grid.Rows, area.Height);
			Share(Grid.Columns, area.Width);
			cells.Clear();
			foreach (Control c in Controls)
			{
				int c0 = Grid.Columns.IndexAt(c.Left), c1 = Grid.Columns.IndexAt(Math.Max(c.Left, c.Right - 1));
				int r0 = Grid.Rows.IndexAt(c.Top), r1 = Grid.Rows.IndexAt(Math.Max(c.Top, c.Bottom - 1));
				cells[c] = Rectangle.FromLTRB(c0, r0, c1 + 1, r1 + 1);
			}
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
			foreach (KeyValuePair<Control, Rectangle> cell in cells)
			{
				Rectangle r = cell.Value;
				int x = Grid.Columns.Start(r.Left), y = Grid.Rows.Start(r.Top);
				cell.Key.SetBounds(x + 2, y + 2, Grid.Columns.Start(r.Right) - x - 4, Grid.Rows.Start(r.Bottom) - y - 4);
			}
		}

		static void Share(BandCollection bands, int total)
		{
			double sum = 0;
			foreach (Band b in bands) sum += b.Share;
			foreach (Band b in bands) b.Size = (int)Math.Round(total * b.Share / Math.Max(sum, 100));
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
