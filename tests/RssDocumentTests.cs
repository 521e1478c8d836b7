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
			string feed = Path.Combine(Util.TempDir(), "feed.xml");
			File.WriteAllText(feed, @"<?xml version=""1.0""?>
<rss version=""2.0""><channel><title>Team News</title><link>http://news.invalid/</link><description>News</description>
<item><title>First</title><link>http://news.invalid/1</link><description>One happened.</description></item>
<item><title>Second</title><link>http://news.invalid/2</link><description>Two happened.</description></item>
</channel></rss>");
			var doc = new C1RssDocument { RssFeeds = new[] { feed } };
			((ISupportInitialize)doc).BeginInit();
			((ISupportInitialize)doc).EndInit();

			var channel = Assert.Single(doc.Outlines);
			Assert.Equal("Team News", channel.Caption);
			Assert.Equal(new[] { "First", "Second" }, channel.Children.Select(n => n.Caption));

			var area = Assert.IsType<RenderArea>(Assert.Single(doc.Body.Children));
			var texts = area.Children.Cast<RenderText>().ToArray();
			Assert.Equal(new[] { "Team News", "First", "One happened.", "Second", "Two happened." }, texts.Select(t => t.Text));
			Assert.Equal("http://news.invalid/1", texts[1].Hyperlink.LinkTarget.FileName);
			Assert.Null(texts[2].Hyperlink);
			Assert.Same(texts[3], channel.Children[1].RenderObject);

			var footer = Assert.IsType<RenderTable>(area.LayoutChangeBefore.PageLayout.PageFooter);
			Assert.Equal("Team News", footer.Cells[0, 0].Text);
			Assert.NotNull(doc.PageLayout.PageHeader);
		}
	}
}
