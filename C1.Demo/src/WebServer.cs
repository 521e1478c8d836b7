/*
 * Singleton that makes demo URLs point either at a local development web server process or at a
 * remote host. Building the instance unpacks web.zip into a "web" folder under the application
 * directory, then copies a database into it. Initialize must run before ValidateUrl, because it
 * sets the hosts, the port and whether local serving is possible. ValidateUrl checks once for a
 * live server, starts one if needed, restarts one it launched if that process has exited, and
 * prefixes the chosen host to the URL.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Deployment.Application;
using C1.C1Zip;

namespace C1.Demo
{
    public sealed class WebServer
    {
        public static readonly WebServer Instance = new WebServer();

        private int         _localport;
        private string      _localhost;
        private string      _remotehost;
        private string      _localpath;
        private string      _virtualpath;

        private Process     server;
        private bool        uselocal = true;

        private bool        checkActive;

        private WebServer()
        {
            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            string webName = appPath + "web";
            string zipName = webName + ".zip";
            bool extracted = Directory.Exists(webName);
            // The folder is unpacked again when it is missing or older than the zip; an existing
            // folder is deleted first so that files left over from the old version do not remain.
            if (!extracted || File.GetLastWriteTime(zipName) > Directory.GetLastWriteTime(webName)) {
                if (extracted)
                    Directory.Delete(webName, true);
                C1ZipFile zip = new C1ZipFile();
                zip.Open(zipName);
                zip.Entries.ExtractFolder(appPath);
                zip.Close();

                string dbname = webName + @"/App_Data/PritaDex.mdb";
                // For a network deployment the database is copied from the deployment's data
                // directory instead of the application directory.
                if (ApplicationDeployment.IsNetworkDeployed)
                    appPath = ApplicationDeployment.CurrentDeployment.DataDirectory + "\\";
                File.Copy(appPath + "PritaDex.mdb", dbname);
            }
        }

        public void Initialize(string localHost, int localPort, string remoteHost, string virtualPath)
        {
            _localport = localPort;
            _localhost = localHost;
            _remotehost = remoteHost;
            _virtualpath = virtualPath;

            if (_localport > 0) _localhost = string.Format("{0}:{1}", _localhost, _localport);
            _localpath = AppDomain.CurrentDomain.BaseDirectory + "web";
            uselocal = Directory.Exists(_localpath) && _localport > 0;
            // Makes the first ValidateUrl call probe for a running server before anything is
            // started.
            checkActive = uselocal;
        }

        ~WebServer()
        {
            // Errors while killing the process are swallowed, because an exception escaping a
            // finalizer would end the process.
            try {
                if (server != null) {
                    server.Kill();
                    server.Refresh();
                }
            }
            catch { }
        }

        private bool IsActive()
        {
            bool result = false;
            // The HTTP probe runs only when a process with that name exists; any request failure,
            // including an error status, leaves the result false.
            if (Process.GetProcessesByName("WebDev.WebServer").Length > 0)
                try
                {
                    string url = _localhost + _virtualpath;
                    HttpWebRequest rqst = (HttpWebRequest)WebRequest.Create(url);
                    HttpWebResponse resp = (HttpWebResponse)rqst.GetResponse();
                    result = resp.StatusCode == System.Net.HttpStatusCode.OK;
                    resp.Close();
                }
                catch { }
            return result;
        }

        private void Start()
        {
            try
            {
                string runtimeDir = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
                string program = Path.Combine(runtimeDir, "WebDev.WebServer.EXE");
                // For example, port 8080, path "C:\app\web" and vpath "/demo" give /port:8080
                // /path:"C:\app\web" /vpath:"/demo".
                string arg = string.Format("/port:{0} /path:\"{1}\" /vpath:\"{2}\"", _localport, _localpath, _virtualpath);
                server = new Process();
                server.StartInfo.FileName = program;
                server.StartInfo.Arguments = arg;
                server.StartInfo.CreateNoWindow = true;
                server.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                server.Start();
            }
            catch 
            {
                // Without a local server ValidateUrl falls back to the remote host.
                server.Close();
                server = null;
                uselocal = false;
            }
        }

        public string ValidateUrl(string url)
        {
            // The first call after Initialize only starts a server if the probe fails; later calls
            // restart only a process that this instance launched.
            if (checkActive) {
                checkActive = false;
                if (!IsActive()) Start();
            }
            else if (uselocal && server != null && server.HasExited) {
                Start();
            }
            // A running server that was found rather than started is used too.
            string host = uselocal ? _localhost : _remotehost;
            return host + url;
        }
    }
}
