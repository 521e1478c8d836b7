// Stand-in for C1.Win.C1TrueDBGrid: the grid on a DataGridView, with its splits, display columns
// and FormatText. Printing and export need no printer here and do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
	public enum DataViewEnum { Normal, GroupBy }
	public enum GradientModeEnum { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }
	public enum RowTypeEnum { DataRow, GroupHeader, GroupFooter }
	public enum VisualStyle { System }

	public delegate void FormatTextEventHandler(object sender, FormatTextEventArgs e);

	public class FormatTextEventArgs : EventArgs
	{
		public FormatTextEventArgs(C1DataColumn column, int row, string value) { Column = column; Row = row; Value = value; }
		public C1DataColumn Column { get; private set; }
		public int Row { get; private set; }
		public string Value { get; set; }
	}

	public class C1DataColumn
	{
		public C1DataColumn(string dataField) { DataField = dataField; }
		public string DataField { get; private set; }
	}

	public class C1TrueDBGrid : DataGridView
	{
		public C1TrueDBGrid()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			Splits = new SplitCollection(this);
			Splits.Add(new Split(this));
			Images = new List<Image>();
			PrintInfo = new PrintInfo();
			PreviewInfo = new PreviewInfo();
		}

		public event FormatTextEventHandler FormatText;

		public SplitCollection Splits { get; private set; }
		public VisualStyle VisualStyle { get; set; }
		public List<Image> Images { get; private set; }
		public PrintInfo PrintInfo { get; private set; }
		public PreviewInfo PreviewInfo { get; private set; }
		public bool AllowRowSelect { get; set; }
		public bool AllowUpdate { get { return !ReadOnly; } set { ReadOnly = !value; } }
		public bool AlternatingRows { get; set; }
		public int CaptionHeight { get; set; }
		public DataViewEnum DataView { get; set; }
		/// <summary>The columns fill the grid's width.</summary>
		public bool ExtendRightColumn
		{
			get { return AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
			set { AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
		}
		public bool GroupByAreaVisible { get; set; }
		public string GroupByCaption { get; set; }
		public bool RecordSelectors { get { return RowHeadersVisible; } set { RowHeadersVisible = value; } }
		/// <summary>At least the height the grid's font needs, or the cell text is clipped away.</summary>
		public int RowHeight { get { return RowTemplate.Height; } set { RowTemplate.Height = Math.Max(value, Font.Height + 6); } }
		/// <summary>The saved layout; the stand-in keeps it as it is given.</summary>
		public string PropBag { get; set; }

		public void SetDataBinding(object dataSource, string dataMember, bool holdFields)
		{
			DataSource = dataSource;
			DataMember = dataMember;
		}

		/// <summary>The current row.</summary>
		public int Row
		{
			get { return CurrentCell == null ? -1 : CurrentCell.RowIndex; }
			set
			{
				if (value >= 0 && value < Rows.Count && Columns.Count > 0 && Rows[value].Visible)
					try { CurrentCell = Rows[value].Cells[Math.Max(0, CurrentCell == null ? 0 : CurrentCell.ColumnIndex)]; }
					catch (ArgumentOutOfRangeException) { } // Mono's DataGridView fails to move before its rows are laid out.
			}
		}

		public void InsertVerticalSplit(int index) { Splits.Insert(index, new Split(this)); }
		public void RemoveVerticalSplit(int index) { Splits.RemoveAt(index); }

		// Group rows come from the grouped columns of the layout (PropBag); a DataGridView has none.
		public void CollapseGroupRow(int row) { }
		public void ExpandGroupRow(int row) { }

		public void ExportTo() { }

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (FormatText != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				var a = new FormatTextEventArgs(new C1DataColumn(Columns[e.ColumnIndex].DataPropertyName), e.RowIndex, Convert.ToString(e.Value));
				FormatText(this, a);
				e.Value = a.Value;
				e.FormattingApplied = true;
			}
		}
	}

	public class SplitCollection : IEnumerable
	{
		readonly C1TrueDBGrid grid;
		readonly List<Split> splits = new List<Split>();

		internal SplitCollection(C1TrueDBGrid grid) { this.grid = grid; }

		public int Count { get { return splits.Count; } }
		public Split this[int index] { get { return splits[index]; } }
		internal void Add(Split s) { splits.Add(s); }
		internal void Insert(int index, Split s) { splits.Insert(index, s); }
		internal void RemoveAt(int index) { splits.RemoveAt(index); }
		public IEnumerator GetEnumerator() { return splits.GetEnumerator(); }
	}

	public class Split
	{
		readonly C1TrueDBGrid grid;

		internal Split(C1TrueDBGrid grid)
		{
			this.grid = grid;
			DisplayColumns = new C1DisplayColumnCollection(grid);
			Rows = new ViewRowCollection(grid);
		}

		public C1DisplayColumnCollection DisplayColumns { get; private set; }
		public ViewRowCollection Rows { get; private set; }
	}

	/// <summary>The split's display columns by name; one asked for before binding is kept for the bound column.</summary>
	public class C1DisplayColumnCollection : IEnumerable
	{
		readonly C1TrueDBGrid grid;
		readonly Dictionary<string, C1DisplayColumn> columns = new Dictionary<string, C1DisplayColumn>(StringComparer.OrdinalIgnoreCase);

		internal C1DisplayColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }

		public C1DisplayColumn this[string name]
		{
			get
			{
				C1DisplayColumn c;
				if (!columns.TryGetValue(name, out c))
					columns[name] = c = new C1DisplayColumn(grid, name);
				return c;
			}
		}

		public IEnumerator GetEnumerator()
		{
			var list = new List<C1DisplayColumn>();
			foreach (DataGridViewColumn col in grid.Columns)
				list.Add(this[col.DataPropertyName]);
			return list.GetEnumerator();
		}
	}

	public class C1DisplayColumn
	{
		readonly C1TrueDBGrid grid;

		internal C1DisplayColumn(C1TrueDBGrid grid, string name)
		{
			this.grid = grid;
			Name = name;
			GroupHeaderStyle = new Style();
		}

		public string Name { get; private set; }
		public Style GroupHeaderStyle { get; private set; }

		public void AutoSize()
		{
			DataGridViewColumn col = grid.Columns[Name];
			if (col != null) grid.AutoResizeColumn(col.Index);
		}
	}

	public class Style
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientModeEnum GradientMode { get; set; }
	}

	public class ViewRowCollection
	{
		readonly C1TrueDBGrid grid;

		internal ViewRowCollection(C1TrueDBGrid grid) { this.grid = grid; }

		public int Count { get { return grid.Rows.Count; } }
		public ViewRow this[int index] { get { return new ViewRow(RowTypeEnum.DataRow); } }
	}

	public class ViewRow
	{
		internal ViewRow(RowTypeEnum type) { RowType = type; }
		public RowTypeEnum RowType { get; private set; }
	}

	public class PrintInfo
	{
		public PageSettings PageSettings { get; set; }
		public string ProgressCaption { get; set; }
		// No printer here: printing and its preview do nothing.
		public void Print() { }
		public void PrintPreview() { }
	}

	public class PreviewInfo
	{
		public string Caption { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public double ZoomFactor { get; set; }
	}
}
