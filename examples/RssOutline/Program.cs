using System;
using System.ComponentModel;
using C1.C1Preview;
using C1.Demo;

namespace RssOutline
{
	/// <summary>
	/// Example of C1RssDocument: loads the RSS feeds given as arguments and prints the document's
	/// outline, a channel a line with its items below.
	/// </summary>
	public class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: RssOutline <feed url or file>...");
				return 1;
			}
			C1RssDocument doc = new C1RssDocument();
			doc.RssFeeds = args;
			((ISupportInitialize)doc).BeginInit();
			((ISupportInitialize)doc).EndInit();
			foreach (OutlineNode channel in doc.Outlines)
			{
				Console.WriteLine(channel.Caption);
				foreach (OutlineNode item in channel.Children)
					Console.WriteLine("  " + item.Caption);
			}
			return 0;
		}
	}
}
