// Stand-in for C1.C1Preview (the print document and its render objects), C1.C1Report.C1Report and
// C1.Win.C1Preview.C1PrintPreviewControl. No renderer: the document keeps its object tree, and the
// preview control shows the document's text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace C1.C1Preview
{
	public enum AlignHorzEnum { Left, Center, Right, Justify }
	public enum AlignVertEnum { Top, Center, Bottom }

	public class C1PrintDocument : Component
	{
		public C1PrintDocument()
		{
			PageLayout = new PageLayout();
			Body = new RenderArea();
			Outlines = new OutlineNodeCollection();
		}

		public PageLayout PageLayout { get; private set; }
		public RenderArea Body { get; private set; }
		public OutlineNodeCollection Outlines { get; private set; }

		/// <summary>No renderer here: the object tree is the document, and no pages are laid out.</summary>
		public void Generate()
		{
		}

		/// <summary>The body's text, one render object a line.</summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			Body.AppendText(sb);
			return sb.ToString();
		}
	}

	public class PageLayout
	{
		public RenderObject PageHeader { get; set; }
		public RenderObject PageFooter { get; set; }
	}

	public class LayoutChangeNewPage
	{
		public LayoutChangeNewPage(PageLayout pageLayout) { PageLayout = pageLayout; }
		public PageLayout PageLayout { get; private set; }
	}

	public class RenderObject
	{
		public RenderObject()
		{
			Children = new RenderObjectCollection();
			Style = new Style();
		}

		public RenderObjectCollection Children { get; private set; }
		public Style Style { get; private set; }
		public C1Hyperlink Hyperlink { get; set; }
		public LayoutChangeNewPage LayoutChangeBefore { get; set; }
		public string Height { get; set; }

		internal virtual void AppendText(StringBuilder sb)
		{
			foreach (RenderObject child in Children) child.AppendText(sb);
		}
	}

	public class RenderObjectCollection : List<RenderObject> { }

	public class RenderArea : RenderObject { }

	public class RenderText : RenderObject
	{
		public RenderText(string text) { Text = text; }
		public string Text { get; set; }
		internal override void AppendText(StringBuilder sb) { sb.AppendLine(Text); }
	}

	public class RenderImage : RenderObject
	{
		public RenderImage(Image image) { Image = image; }
		public Image Image { get; set; }
	}

	public class RenderTable : RenderObject
	{
		readonly TableCell[,] cells;
		readonly List<TableVector> rows = new List<TableVector>();

		public RenderTable(int rowCount, int columnCount)
		{
			// The cell array is fixed at construction, so a row or column index past those given
			// throws here, unlike C1's RenderTable, which grows to take the cell.
			cells = new TableCell[rowCount, columnCount];
			for (int r = 0; r < rowCount; r++)
			{
				rows.Add(new TableVector());
				for (int c = 0; c < columnCount; c++) cells[r, c] = new TableCell();
			}
			Cells = new TableCellCollection(cells);
		}

		public TableCellCollection Cells { get; private set; }
		public IList<TableVector> Rows { get { return rows; } }

		internal override void AppendText(StringBuilder sb)
		{
			for (int r = 0; r < cells.GetLength(0); r++)
			{
				var line = new List<string>();
				for (int c = 0; c < cells.GetLength(1); c++) line.Add(cells[r, c].Text);
				sb.AppendLine(string.Join("\t", line));
			}
		}
	}

	public class TableCellCollection
	{
		readonly TableCell[,] cells;
		internal TableCellCollection(TableCell[,] cells) { this.cells = cells; }
		public TableCell this[int row, int column] { get { return cells[row, column]; } }
	}

	public class TableCell
	{
		public TableCell() { Style = new Style(); }
		public Style Style { get; private set; }
		public string Text { get; set; }
	}

	public class TableVector
	{
		public TableVector() { Style = new Style(); }
		public Style Style { get; private set; }
	}

	public class Style
	{
		public Style()
		{
			Spacing = new Offsets();
			Padding = new Offsets();
			Borders = new Borders();
		}

		public Offsets Spacing { get; private set; }
		public Offsets Padding { get; private set; }
		public Borders Borders { get; private set; }
		public Font Font { get; set; }
		public Color TextColor { get; set; }
		public AlignHorzEnum TextAlignHorz { get; set; }
		public AlignVertEnum TextAlignVert { get; set; }
		public C1HyperlinkTextAttrs HyperlinkAttrs { get; set; }
		public C1HyperlinkTextAttrs HoverHyperlinkAttrs { get; set; }
		public C1HyperlinkTextAttrs VisitedHyperlinkAttrs { get; set; }
	}

	/// <summary>Sizes as the document gives them, such as "10pt".</summary>
	public class Offsets
	{
		public string Left { get; set; }
		public string Top { get; set; }
		public string Right { get; set; }
		public string Bottom { get; set; }
	}

	public class Borders
	{
		public LineDef Top { get; set; }
		public LineDef Bottom { get; set; }
	}

	public class LineDef
	{
		public LineDef(string width, Color color) { Width = width; Color = color; }
		public string Width { get; private set; }
		public Color Color { get; private set; }
	}

	public class C1HyperlinkTextAttrs
	{
		public C1HyperlinkTextAttrs(Color backColor, Color foreColor, bool underline)
		{
			BackColor = backColor;
			ForeColor = foreColor;
			Underline = underline;
		}
		public Color BackColor { get; private set; }
		public Color ForeColor { get; private set; }
		public bool Underline { get; private set; }
	}

	public class C1LinkTargetFile
	{
		public C1LinkTargetFile(string fileName) { FileName = fileName; }
		public string FileName { get; private set; }
	}

	public class C1Hyperlink
	{
		public C1Hyperlink(C1LinkTargetFile linkTarget) { LinkTarget = linkTarget; }
		public C1LinkTargetFile LinkTarget { get; private set; }
	}

	public class OutlineNode
	{
		internal OutlineNode(string caption, RenderObject target)
		{
			Caption = caption;
			RenderObject = target;
			Children = new OutlineNodeCollection();
		}

		public string Caption { get; private set; }
		public RenderObject RenderObject { get; private set; }
		public OutlineNodeCollection Children { get; private set; }
	}

	public class OutlineNodeCollection : List<OutlineNode>
	{
		/// <summary>Adds a node for the render object and returns its index.</summary>
		public int Add(string caption, RenderObject target)
		{
			Add(new OutlineNode(caption, target));
			return Count - 1;
		}
	}
}

namespace C1.C1Report
{
	public class C1Report : Component
	{
		public C1Report() { Document = new C1.C1Preview.C1PrintDocument(); }
		public C1.C1Preview.C1PrintDocument Document { get; private set; }
	}
}

namespace C1.Win.C1Preview
{
	public class C1PrintPreviewControl : TextBox
	{
		object document;

		public C1PrintPreviewControl()
		{
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Both;
		}

		/// <summary>The document shown, as its text.</summary>
		public object Document
		{
			get { return document; }
			set { document = value; Text = value == null ? "" : value.ToString(); }
		}
	}
}
