/*
 * Checks that the web demo server serves a local site on a free loopback port, that eight
 * simultaneous first requests through ZipCache all return page source, and that selecting a web
 * demo in the navigation tree fills its code and design. Helpers pick a port, poll a URL until it
 * answers, and kill the server process taken from the WebServer singleton.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using C1.Demo;
using Xunit;

namespace Tests
{
	public class WebDemoTests
	{

		/// <summary>
		/// Binding to port 0 lets the system choose an unused port, which is read back before the
		/// listener stops.
		/// </summary>
		internal static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		internal static string WaitFor(string url)
		{
			// Failures are retried 100 times with 100 ms pauses, about ten seconds; the 101st
			// failure is thrown.
			for (int i = 0; ; i++)
				try { return new WebClient().DownloadString(url); }
				catch (WebException) when (i < 100) { Thread.Sleep(100); }
		}

		internal static void StopServer()
		{
			// The process is read by reflection from the singleton's private "server" field.
			var server = (Process)typeof(WebServer).GetField("server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(WebServer.Instance);
			if (server != null && !server.HasExited) server.Kill();
		}

		[Fact]
		public void P11_WebDemoCodeComesFromTheLocalSite()
		{
			int port = FreePort();
			try
			{
				// Two web demos one after the other, as the tree shows them in the viewer.
				using (var main = new PritaDex.MainForm())
				{
					WebServer.Instance.Initialize("http://localhost", port, "http://remote.invalid", "/PritaDex");
					string url = WebServer.Instance.ValidateUrl("/PritaDex/Sample.aspx");
					Assert.Equal("http://localhost:" + port + "/PritaDex/Sample.aspx", url);
					Assert.Contains("__C1Description", WaitFor(url));
					// Pages of a site that is not cached yet, asked for at once, all come.
					var start = new Barrier(8);
					var pages = Enumerable.Range(0, 8).Select(i => System.Threading.Tasks.Task.Factory.StartNew(() =>
					{ start.SignalAndWait(); return ZipCache.Instance.GetPageSource("/PritaDex/Sample.aspx"); }, System.Threading.Tasks.TaskCreationOptions.LongRunning)).ToArray();
					Assert.All(pages, page => Assert.Contains("<%@ Page", page.Result));
					main.Show();
					main.ExecuteCommand("aspnet");
					var tree = DemoTests.All(main).OfType<PritaDex.C1NavigationTree>().Single().TreeView;
					tree.SelectedNode = tree.Nodes[0].Nodes[0];
					// DoEvents lets the first selection be handled before the leaf node is
					// selected.
					System.Windows.Forms.Application.DoEvents();
					tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
					var form = Assert.IsType<C1WebDemoForm>(tree.Parent.Tag);
					Assert.Contains("partial class Sample", form.DemoCode);
					Assert.Contains("<%@ Page", form.DemoDesign);
				}
			}
			finally { StopServer(); }
		}
	}
}
