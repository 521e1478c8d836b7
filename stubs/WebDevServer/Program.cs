// Stand-in for the development web server WebDev.WebServer.EXE that WebServer starts: it serves
// the files under /path at http://localhost:<port><vpath>/ with HttpListener until it is killed.
// Pages are sent as they are; nothing is compiled or executed.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace WebDevServer
{
	/// <summary>
	/// Main reads the /port:, /path: and /vpath: arguments and reduces vpath to one leading slash
	/// with no trailing one. It then hands each request in turn to Serve, which maps a URL under
	/// vpath to a file, a directory listing or a 404.
	/// </summary>
	public class Program
	{
		static int Main(string[] args)
		{
			string port = null, path = null, vpath = "/";
			foreach (string a in args)
			{
				if (a.StartsWith("/port:")) port = a.Substring(6);
				else if (a.StartsWith("/path:")) path = a.Substring(6).Trim('"');
				else if (a.StartsWith("/vpath:")) vpath = a.Substring(7).Trim('"');
			}
			if (port == null || path == null)
			{
				Console.Error.WriteLine("usage: WebDev.WebServer /port:N /path:\"folder\" /vpath:\"/name\"");
				return 1;
			}
			path = path.Replace('\\', '/');
			vpath = "/" + vpath.Trim('/');

			var listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				try { Serve(ctx, path, vpath); }
				catch (Exception e) { Console.Error.WriteLine(e.Message); }
				finally { ctx.Response.Close(); }
			}
		}

		static void Serve(HttpListenerContext ctx, string root, string vpath)
		{
			string url = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
			string rest = url.Equals(vpath, StringComparison.OrdinalIgnoreCase) ? "" :
				url.StartsWith(vpath + "/", StringComparison.OrdinalIgnoreCase) ? url.Substring(vpath.Length + 1) : null;
			string file = rest == null || rest.Contains("..") ? null : Path.Combine(root, rest);
			byte[] body;
			if (file != null && File.Exists(file))
			{
				body = File.ReadAllBytes(file);
				ctx.Response.ContentType = file.EndsWith(".zip") ? "application/zip" : file.EndsWith(".aspx") || file.EndsWith(".htm") || file.EndsWith(".html") ? "text/html" : "text/plain";
			}
			else if (file != null && Directory.Exists(file))
			{
				var sb = new StringBuilder("<html><body><ul>");
				foreach (string f in Directory.GetFileSystemEntries(file))
					sb.AppendFormat("<li><a href=\"{0}/{1}\">{1}</a></li>", url.TrimEnd('/'), Path.GetFileName(f));
				body = Encoding.UTF8.GetBytes(sb.Append("</ul></body></html>").ToString());
				ctx.Response.ContentType = "text/html";
			}
			else
			{
				ctx.Response.StatusCode = 404;
				body = Encoding.UTF8.GetBytes("Not found");
			}
			ctx.Response.ContentLength64 = body.Length;
			ctx.Response.OutputStream.Write(body, 0, body.Length);
		}
	}
}
