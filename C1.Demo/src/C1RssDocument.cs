/*
 * Builds a printable preview document from a list of RSS feed URLs. When initialization ends
 * outside design mode, each URL is read into a DataSet. Each feed's channel becomes a block that
 * starts on a new page with its own footer, followed by every item's hyperlinked title and
 * description. The constructor sets one page header for the whole document, and each channel gets
 * an outline node with one child per item title. A feed that cannot be read, or that has no
 * channel title, shows an error box and is left out.
 */
using C1.C1Preview;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace C1.Demo
{
	#region C1RssDocument
	/// <summary>
	/// Display and export a list of RSS feeds.
	/// 
	/// Example of C1PrintDocument subclass.
	/// 
	/// This subclass initializes its RSS feeds from the data
	/// property in its EndInit function.
	/// </summary>
	public class C1RssDocument : C1PrintDocument, ISupportInitialize
	{
		/// <summary>
		/// Default list used when RssFeeds is never assigned; it is read only in EndInit.
		/// </summary>
		private string[] feeds = new string[] { "http://msdn.microsoft.com/rss.xml" };

		public C1RssDocument()
		{
			PageLayout.PageHeader = CreatePageHeader();
		}

		#region ISupportInitialize interface
		void ISupportInitialize.BeginInit()
		{
		}
		void ISupportInitialize.EndInit()
		{
			// In the designer no feed is fetched, so the document stays empty there.
			if (DesignMode)
				return;
			// Feeds are appended in array order, so channels appear in the body and the outline in
			// that same order.
			for (int i = 0; i < feeds.Length; i ++)
				Append(feeds[i]);
		}
		#endregion

		#region public
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("Gets or sets a collection of URLs representing RSS feeds")]
		public string[] RssFeeds
		{
			get
			{
				return feeds;
			}
			set
			{
				// Only a value assigned before EndInit runs is loaded; later assignments do not
				// rebuild the document.
				feeds = value;
			}
		}
		#endregion

		#region private
		// append the rss data from the specified URL 
		// to the document.
		private bool Append(string url)
		{
			// load the xml
			XmlTextReader reader = new XmlTextReader(url);
			// With no resolver, external references such as DTDs are not fetched while reading.
			reader.XmlResolver = null;
			System.Data.DataSet items = new System.Data.DataSet();
			string channelName;
			try 
			{ 
				// ReadXml infers tables from element names, so RSS markup yields tables such as
				// channel, image and item, with child element values as columns.
				items.ReadXml(reader);

				// get channel title
				channelName = items.Tables["channel"].Rows[0]["title"].ToString();
			}
			catch (Exception e) 
			{	// this can throw various exceptions depending
				// on how bad the problem was with the xml, or
				// when it holds no channel title
				MessageBox.Show(
					e.Message, 
					url, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error
					);
				// The finally block still closes the reader on this path.
				return false;
			}
			finally
			{
				reader.Close();
			}

			// get channel image
			Image img = null;
			// A missing image table or a failed download leaves img null, and CreateChannel then
			// falls back to a text title.
			try
			{	// there doesn't have to be an image
				string imageUrl = items.Tables["image"].Rows[0]["url"].ToString();
				PictureBox pictureBox = new PictureBox();
				pictureBox.Load(imageUrl);
				img = pictureBox.Image;
			}
			catch {}

			// create a channel object
			RenderObject channel = CreateChannel(channelName, img);

			// add it to the document and outlines
			int indexChannel = Outlines.Add(channelName, channel);
			OutlineNode node = Outlines[indexChannel];

			// add items in this channel
			System.Data.DataTable itemTable = items.Tables["item"] ?? new System.Data.DataTable();
			foreach(System.Data.DataRow row in itemTable.Rows)
			{
				string title = row["title"].ToString();
				string desc  = row["description"].ToString();
				string link  = row["link"].ToString();

				// add title to document, outlines and bookmarks
				RenderObject render = CreateTitle(title);
				C1LinkTargetFile target = new C1LinkTargetFile(link);	// link to url when clicked
				// Clicking the title in the preview opens the item's link.
				render.Hyperlink = new C1Hyperlink(target);
				channel.Children.Add(render);
				node.Children.Add(title, render);

				// add description to document
				render = CreateDescription(desc);
				channel.Children.Add(render);
			}
			// The channel is attached to the body only after all its items are added, and each
			// channel area is appended after earlier ones.
			Body.Children.Add(channel);

			return true;
		}

		private RenderObject CreateChannel(string channel, Image img)
		{
			RenderArea area = new RenderArea();
			if (img != null)
			{
				RenderImage image = new RenderImage(img);
				image.Style.Spacing.Bottom = "20pt";
				area.Children.Add(image);
			}
			else
			{
				RenderText title = new RenderText(channel);
				title.Style.Font = new Font("Trebuchet MS", 16f, FontStyle.Bold);
				title.Style.Spacing.Bottom = "20pt";
				area.Children.Add(title);
			}

			PageLayout layout = new PageLayout();
			layout.PageFooter = CreatePageFooter(channel);
			// The new-page break switches to a layout whose footer names this channel, so each
			// channel's pages carry its own footer.
			area.LayoutChangeBefore = new LayoutChangeNewPage(layout);

			return area;
		}

		private RenderObject CreateTitle(string title)
		{
			RenderText text = new RenderText(title);
			text.Style.Font = new Font("Trebuchet MS", 12f, FontStyle.Bold);
			// Titles are steel blue normally, crimson and underlined on hover, and silver once
			// visited.
			text.Style.HyperlinkAttrs = new C1HyperlinkTextAttrs(Color.Transparent, Color.SteelBlue, false);
			text.Style.HoverHyperlinkAttrs = new C1HyperlinkTextAttrs(Color.Transparent, Color.Crimson, true);
			text.Style.VisitedHyperlinkAttrs = new C1HyperlinkTextAttrs(Color.Transparent, Color.Silver, false);
			return text;
		}

		private RenderObject CreateDescription(string desc)
		{
			RenderText text = new RenderText(desc);
			text.Style.Font = new Font("Trebuchet MS", 10f);
			text.Style.Spacing.Left = "10pt";
			text.Style.Spacing.Bottom = "10pt";
			return text;
		}


		private RenderObject CreatePageHeader()
		{
			RenderTable table = new RenderTable(1, 2);
			TableCell cell00 = table.Cells[0, 0];
			TableCell cell01 = table.Cells[0, 1];
			FormatTableCell(cell00, "C1RssDocument",   AlignHorzEnum.Left,  AlignVertEnum.Top);
			FormatTableCell(cell01, "ComponentOne Preview for WinForms", AlignHorzEnum.Right, AlignVertEnum.Top);
			table.Style.Borders.Bottom = new LineDef("1pt", Color.Crimson);
 			// The padding keeps the header text clear of the crimson bottom border.
 			table.Rows[0].Style.Padding.Bottom = "6pt";
			RenderArea area = new RenderArea();
			area.Children.Add(table);
			area.Height = "0.5in";
			return area;
		}

		private RenderObject CreatePageFooter(string channel)
		{
			RenderTable table = new RenderTable(1, 2);
			TableCell cell00 = table.Cells[0, 0];
			TableCell cell01 = table.Cells[0, 1];
			FormatTableCell(cell00, channel,                AlignHorzEnum.Left,  AlignVertEnum.Bottom);
			// The preview engine replaces the [PageNo] and [PageCount] tags with the current page
			// number and the total page count.
			FormatTableCell(cell01, "Page [PageNo] of [PageCount]", AlignHorzEnum.Right, AlignVertEnum.Bottom);
			table.Style.Borders.Top = new LineDef("1pt", Color.Crimson);
			return table;
		}

		private void FormatTableCell(TableCell cell, string text, AlignHorzEnum horz, AlignVertEnum vert)
		{
			cell.Style.TextAlignHorz = horz;
			cell.Style.TextAlignVert = vert;
			// The header and footer cells share this small font and colour.
			cell.Style.Font = new Font("Trebuchet MS", 8f);
			cell.Style.TextColor = Color.LightSteelBlue;
			cell.Text = text;
		}
		#endregion
	}
	#endregion
}
