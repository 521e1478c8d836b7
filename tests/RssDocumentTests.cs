/*
 * Builds a C1RssDocument from three local feed files and checks its outline tree, the body's
 * render objects and the page footer. One file has no channel, one is a full RSS 2.0 feed, and one
 * is a channel with no items. The feeds are loaded between BeginInit and EndInit, so every
 * assertion comes after that pair.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using C1.C1Preview;
using C1.Demo;
using Xunit;

namespace Tests
{
	public class RssDocumentTests
	{
		[Fact]
		public void L2_RssFeedBecomesSectionsOutlinesAndFooter()
		{
			string dir = Util.TempDir(), feed = Path.Combine(dir, "feed.xml");
			string noChannel = Path.Combine(dir, "atom.xml"), noItems = Path.Combine(dir, "quiet.xml");
			File.WriteAllText(noChannel, "<feed><entry><title>A</title></entry></feed>");
			File.WriteAllText(noItems, "<rss><channel><title>Quiet</title></channel></rss>");
			File.WriteAllText(feed, @"<?xml version=""1.0""?>
<rss version=""2.0""><channel><title>Team News</title><link>http://news.invalid/</link><description>News</description>
<item><title>First</title><link>http://news.invalid/1</link><description>One happened.</description></item>
<item><title>Second</title><link>http://news.invalid/2</link><description>Two happened.</description></item>
</channel></rss>");
			// A feed without a channel shows its error and is skipped; a channel without items
			// shows its title alone.
			var doc = new C1RssDocument { RssFeeds = new[] { noChannel, feed, noItems } };
			// The handler is registered before EndInit because the error for the channel-less file
			// is shown while the feeds are read.
			DemoTests.WhenShown(noChannel, box => { });
			((ISupportInitialize)doc).BeginInit();
			((ISupportInitialize)doc).EndInit();

			Assert.Equal(new[] { "Team News", "Quiet" }, doc.Outlines.Select(n => n.Caption));
			Assert.Empty(doc.Outlines[1].Children);
			var channel = doc.Outlines[0];
			Assert.Equal(new[] { "First", "Second" }, channel.Children.Select(n => n.Caption));

			// The body has one child for each channel that loaded: Team News and Quiet.
			Assert.Equal(2, doc.Body.Children.Count);
			var area = Assert.IsType<RenderArea>(doc.Body.Children[0]);
			var texts = area.Children.Cast<RenderText>().ToArray();
			Assert.Equal(new[] { "Team News", "First", "One happened.", "Second", "Two happened." }, texts.Select(t => t.Text));
			// An item's title links to the item's link, while its description carries no
			// hyperlink.
			Assert.Equal("http://news.invalid/1", texts[1].Hyperlink.LinkTarget.FileName);
			Assert.Null(texts[2].Hyperlink);
			// An item's outline node targets that item's title text.
			Assert.Same(texts[3], channel.Children[1].RenderObject);

			// The first channel's area starts a layout whose footer table shows the channel title.
			var footer = Assert.IsType<RenderTable>(area.LayoutChangeBefore.PageLayout.PageFooter);
			Assert.Equal("Team News", footer.Cells[0, 0].Text);
			Assert.NotNull(doc.PageLayout.PageHeader);
		}
	}
}
