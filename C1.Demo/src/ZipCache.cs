/*
 * Turns a demo page URL into the text of that page or its code-behind, read from the site zip on
 * the local disk. GetTempFileName maps the page to its site zip, downloads that zip into a temp
 * file the first time and reuses the file afterwards; GetPageSource and GetCodeBehind open it,
 * read one entry as text and close it again. The map from zip URL to temp path is shared by all
 * callers and guarded by a lock on the instance.
 */
namespace C1.Demo
{
    using System;
    using System.IO;
    using System.Net;
    using System.Collections;
    using C1.C1Zip;

    /// <summary>
    /// Process-wide cache of downloaded site zips, keyed by zip URL. Downloads are deleted in the
    /// finalizer.
    /// </summary>
    public sealed class ZipCache
    {
        private static string TEMP_DIR = Environment.GetEnvironmentVariable("tmp");
        private Hashtable tempFiles;

        private ZipCache()
        {
            this.tempFiles = new Hashtable();
        }
        ~ZipCache()
        {
            string path;
            foreach (DictionaryEntry de in this.tempFiles)
            {
                path = de.Value.ToString();
                if (File.Exists(path))
                    File.Delete(path);
            }
        }

        string GetZipUrl(string url)
        {
            UriBuilder ub = new UriBuilder(WebServer.Instance.ValidateUrl(url));
            // Segments of /app/sub/page.aspx are "/", "app/", "sub/", "page.aspx", so Segments[1]
            // is "app/" and the zip path becomes /app/site.zip; a URL with no segment after the
            // root throws here.
            ub.Path = string.Format("/{0}site.zip", ub.Uri.Segments[1]);
            return ub.ToString();
        }
        /// <summary>
        /// Path below the first segment, for example /app/sub/page.aspx gives sub/page.aspx, used
        /// as the entry name.
        /// </summary>
        string GetZipEntryName(string url)
        {
            UriBuilder ub = new UriBuilder(WebServer.Instance.ValidateUrl(url));
            return ub.Path.Substring(1 + ub.Uri.Segments[1].Length);
        }

        /// <summary>
        /// Downloads each site zip once. A failed download throws and caches nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        string GetTempFileName(string url)
        {
            string zipUrl = GetZipUrl(url);
            if (!this.tempFiles.Contains(zipUrl))
            {
                string zip = Guid.NewGuid().ToString();			
                // A new GUID name keeps each download in its own file under the directory named by
                // the tmp environment variable.
                string zipPath = string.Format("{0}\\{1}.zip", TEMP_DIR, zip);

                WebClient wc = new WebClient();
                wc.DownloadFile(zipUrl, zipPath);

                // Recorded only after DownloadFile returns, so the finalizer deletes only
                // completed downloads.
                this.tempFiles.Add(zipUrl, zipPath);
            }
            return this.tempFiles[zipUrl] as string;
        }

        public string GetPageSource(string url)
        {
            C1ZipFile c1zip = new C1ZipFile();
            // Each call opens the cached file again and the finally block closes it, so no zip
            // handle stays open between calls.
            c1zip.Open(GetTempFileName(url));
            try
            {
                string entryName = GetZipEntryName(url);
                StreamReader reader = new StreamReader(c1zip.Entries[entryName].OpenReader());
                string c = reader.ReadToEnd();
                reader.Close();
                return c;
            }
            finally { c1zip.Close(); }
        }

		public string GetCodeBehind(string url)
		{
			C1ZipFile c1zip = new C1ZipFile();
            c1zip.Open(GetTempFileName(url));
            try
            {
                // The code-behind entry name is the page entry name plus ".cs".
                string entryName = GetZipEntryName(url) + ".cs";
                StreamReader reader = new StreamReader(c1zip.Entries[entryName].OpenReader());
                string c = reader.ReadToEnd();
                reader.Close();
                return c;
            }
            finally { c1zip.Close(); }
		}

        public static readonly ZipCache Instance = new ZipCache();
    }
}
