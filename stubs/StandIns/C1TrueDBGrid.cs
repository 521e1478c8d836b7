// Stand-in for C1.Win.C1TrueDBGrid: the grid on a DataGridView, with its splits (a second split is
// a second view beside it), display columns, FormatText, the group rows of the column its saved
// layout groups by, and export to a text or HTML file. Printing needs a printer, which is not
// here: it does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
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
		object dataSource;
		string dataMember = "";
		IBindingList grouped;
		/// <summary>The column that groups the rows, read from the layout when the data is bound.</summary>
		string group;
		DataGridView split;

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
		/// <summary>The saved layout, as XML; its GroupBy element names the column that groups the rows.</summary>
		public string PropBag { get; set; }

		/// <summary>The column that groups the rows, when DataView is GroupBy.</summary>
		string GroupColumn
		{
			get
			{
				if (DataView != DataViewEnum.GroupBy || string.IsNullOrEmpty(PropBag)) return null;
				var layout = new System.Xml.XmlDocument();
				layout.LoadXml(PropBag);
				return layout.SelectSingleNode("//GroupBy")?.InnerText;
			}
		}

		/// <summary>The grid and, with a second split, the view beside it.</summary>
		IEnumerable<DataGridView> Views { get { return split == null ? new DataGridView[] { this } : new[] { this, split }; } }

		public new object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
		public new string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

		public void SetDataBinding(object dataSource, string dataMember, bool holdFields)
		{
			this.dataMember = dataMember ?? "";
			DataSource = dataSource;
		}

		/// <summary>
		/// The views are bound to the data; grouped, they are filled from it instead, again
		/// whenever its list changes (a filter, say).
		/// </summary>
		void Bind()
		{
			if (grouped != null) grouped.ListChanged -= Grouped_ListChanged;
			grouped = null;
			group = GroupColumn;
			foreach (DataGridView view in Views)
			{
				view.DataSource = null;
				if (group == null)
				{
					view.DataMember = dataMember;
					view.DataSource = dataSource;
				}
			}
			if (group == null || dataSource == null) return;
			grouped = ListBindingHelper.GetList(dataSource, dataMember) as IBindingList;
			grouped.ListChanged += Grouped_ListChanged;
			Fill();
		}

		void Grouped_ListChanged(object sender, ListChangedEventArgs e) { Fill(); }

		/// <summary>Each group, in the order its first row comes, is a group header row followed by its rows.</summary>
		void Fill()
		{
			PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(grouped);
			foreach (DataGridView view in Views)
			{
				view.Rows.Clear();
				if (view.Columns.Count == 0)
					foreach (PropertyDescriptor field in fields)
					{
						DataGridViewColumn column = view.Columns[view.Columns.Add(field.Name, field.Name)];
						column.DataPropertyName = field.Name;
						column.SortMode = DataGridViewColumnSortMode.NotSortable;
					}
				foreach (var rows in grouped.Cast<object>().GroupBy(item => fields[group].GetValue(item)))
				{
					DataGridViewRow header = view.Rows[view.Rows.Add()];
					header.Tag = RowTypeEnum.GroupHeader;
					header.Cells[group].Value = rows.Key;
					foreach (object item in rows)
						view.Rows.Add(fields.Cast<PropertyDescriptor>().Select(f => f.GetValue(item)).ToArray());
				}
			}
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

		/// <summary>
		/// A second split is a second view of the same rows beside the grid, with its own scroll
		/// bars; the current row of either view is the current row of the other.
		/// </summary>
		public void InsertVerticalSplit(int index)
		{
			Splits.Insert(index, new Split(this));
			if (split != null || Parent == null) return;
			split = new DataGridView { Dock = DockStyle.Right, Width = Width / 2, ReadOnly = true, AllowUserToAddRows = false };
			split.RowHeadersVisible = RowHeadersVisible;
			split.AutoSizeColumnsMode = AutoSizeColumnsMode;
			split.RowTemplate.Height = RowTemplate.Height;
			split.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e) { Format(split, e); };
			split.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e) { PaintGroupHeader(split, e); };
			split.CurrentCellChanged += delegate { Follow(split, this); };
			Parent.Controls.Add(split);
			// Both views are filled anew; collapsed groups stay collapsed in both.
			bool[] shown = Rows.Cast<DataGridViewRow>().Select(r => r.Visible).ToArray();
			Bind();
			foreach (DataGridView view in Views)
				for (int i = 0; i < shown.Length && i < view.Rows.Count; i++) view.Rows[i].Visible = shown[i];
			Follow(this, split);
		}

		public void RemoveVerticalSplit(int index)
		{
			Splits.RemoveAt(index);
			if (Splits.Count > 1 || split == null) return;
			split.Parent.Controls.Remove(split);
			split.Dispose();
			split = null;
		}

		/// <summary>The other view's current row follows this view's.</summary>
		void Follow(DataGridView from, DataGridView to)
		{
			if (to == null || from.CurrentCell == null || to.Rows.Count != from.Rows.Count) return;
			DataGridViewRow row = to.Rows[from.CurrentCell.RowIndex];
			if (row.Visible && (to.CurrentCell == null || to.CurrentCell.RowIndex != row.Index))
				to.CurrentCell = row.Cells[from.CurrentCell.ColumnIndex];
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			Follow(this, split);
		}

		public void CollapseGroupRow(int row) { ShowGroup(row, false); }
		public void ExpandGroupRow(int row) { ShowGroup(row, true); }

		/// <summary>Hides or shows the rows of the group whose header is that row, in every view.</summary>
		void ShowGroup(int row, bool visible)
		{
			foreach (DataGridView view in Views)
			{
				int end = row + 1;
				while (end < view.Rows.Count && view.Rows[end].Tag == null) end++;
				// A hidden row cannot stay current: the group's header takes its place.
				if (!visible && view.CurrentCell != null && view.CurrentCell.RowIndex > row && view.CurrentCell.RowIndex < end)
					view.CurrentCell = view.Rows[row].Cells[view.CurrentCell.ColumnIndex];
				for (int i = row + 1; i < end; i++) view.Rows[i].Visible = visible;
			}
		}

		/// <summary>
		/// Asks for a file and writes the rows the grid shows, under a line of column headers, each
		/// cell as the grid shows it: tab-separated, or as an HTML table for a .htm or .html name.
		/// </summary>
		public void ExportTo()
		{
			using (var dialog = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt|HTML files (*.htm)|*.htm;*.html|All files|*.*" })
			{
				if (dialog.ShowDialog() != DialogResult.OK) return;
				var lines = new List<string[]> { Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray() };
				foreach (DataGridViewRow row in Rows)
					if (row.Visible)
						lines.Add(row.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => Convert.ToString(c.FormattedValue)).ToArray());
				string name = dialog.FileName.ToLowerInvariant();
				if (name.EndsWith(".htm") || name.EndsWith(".html"))
					File.WriteAllText(dialog.FileName, "<table>\n" + string.Concat(lines.Select((cells, i) => "<tr>" + string.Concat(cells.Select(c =>
						(i == 0 ? "<th>" : "<td>") + System.Net.WebUtility.HtmlEncode(c) + (i == 0 ? "</th>" : "</td>"))) + "</tr>\n")) + "</table>\n");
				else
					File.WriteAllLines(dialog.FileName, lines.Select(cells => string.Join("\t", cells)));
			}
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			Format(this, e);
		}

		void Format(DataGridView view, DataGridViewCellFormattingEventArgs e)
		{
			if (FormatText != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				var a = new FormatTextEventArgs(new C1DataColumn(view.Columns[e.ColumnIndex].DataPropertyName), e.RowIndex, Convert.ToString(e.Value));
				FormatText(this, a);
				e.Value = a.Value;
				e.FormattingApplied = true;
			}
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			PaintGroupHeader(this, e);
		}

		/// <summary>A group header row is painted in the group column's GroupHeaderStyle.</summary>
		void PaintGroupHeader(DataGridView view, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex < 0 || view.Rows[e.RowIndex].Tag == null || e.CellBounds.Width <= 0 || e.CellBounds.Height <= 0) return;
			Style style = Splits[0].DisplayColumns[group].GroupHeaderStyle;
			Color second = style.GradientMode == GradientModeEnum.None ? style.BackColor : style.BackColor2;
			LinearGradientMode mode = style.GradientMode == GradientModeEnum.None ? LinearGradientMode.Horizontal : (LinearGradientMode)(style.GradientMode - 1);
			using (var brush = new LinearGradientBrush(e.CellBounds, style.BackColor, second, mode))
				e.Graphics.FillRectangle(brush, e.CellBounds);
			e.PaintContent(e.CellBounds);
			e.Handled = true;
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

		/// <summary>A group header row is tagged with its type.</summary>
		public ViewRow this[int index] { get { return new ViewRow(grid.Rows[index].Tag as RowTypeEnum? ?? RowTypeEnum.DataRow); } }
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
