/*
 * Shows a product page: a caption header above a web browser that loads product.html from
 * C1StudioLiveResources.dll in the application folder. Setting Caption looks the product up by
 * name in C1Products.xml, which is read once into a DataView and then filtered by name. The
 * matching tag, summary and url are passed to the page's SetProduct script. Show, Hide and
 * UpdateStatus pass the work to the host, while Platform and Category are fixed values whose
 * setters do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using C1.Win.C1Command;

namespace PritaDex
{
    public partial class C1ProductPageViewer : UserControl, INavigationView
    {
        private Control browser;
        private WebBrowser viewer;
        private INavigationHost container;
        private DataView _view = null;
        /// <summary>
        /// File name only; LoadProduct puts the application base directory in front of it.
        /// </summary>
        private string _xml = "C1Products.xml";
        /// <summary>
        /// Name of the product last sent to the page. It starts as "", so setting Caption to ""
        /// before any other name does nothing.
        /// </summary>
        private string _name = "";

        private event EventHandler CategoryFilterChangedEvent;

        public event EventHandler CategoryFilterChanged
        {
            add { CategoryFilterChangedEvent += value; }
            remove { CategoryFilterChangedEvent -= value; }
        }
        /// <summary>
        /// Raises the public event again with this control as the sender.
        /// </summary>
        private void browser_CategoryFilterChanged( object sender, EventArgs e )
        {
			if ( CategoryFilterChangedEvent != null )
			{
				CategoryFilterChangedEvent( this, new EventArgs() );
			}
        }

        public C1ProductPageViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor creates the browser and sets viewer. LoadProduct reads
        /// viewer.Document whenever a new name passes its early return, so Caption should only be
        /// set on instances built here.
        /// </summary>
        public C1ProductPageViewer(INavigationHost host)
        {
            InitializeComponent();
            string path = AppDomain.CurrentDomain.BaseDirectory + "C1StudioLiveResources.dll";
            string url = string.Format("res://{0}/23/{1}", path, "product.html");
            C1ProductPageWebBrowser wb = new C1ProductPageWebBrowser();
            if (wb != null)
            {
                wb.AllowWebBrowserDrop = false;
                wb.IsWebBrowserContextMenuEnabled = false;
                wb.ScriptErrorsSuppressed = true;
                wb.ScrollBarsEnabled = false;
                wb.WebBrowserShortcutsEnabled = false;
                // Lets script in the page reach the host through window.external.
                wb.ObjectForScripting = host;
                wb.Navigate(url);
                wb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Row 1 takes the remaining 100% of the height, and the header sits in the
                // auto-sized row 0.
                this.tableLayoutPanel1.Controls.Add(wb, 0, 1);
            }
            viewer = wb;
            container = host;
        }

        /// <summary>
        /// xml: format:
        /// <products xmlns="http://schemas.microsoft.com/DataSetC1Products.xsd">
        ///    <product>
        ///      <name>ActiveReports for .NET</name>
        ///      <tag>Recommended for: developers, small businesses</tag>
        ///      <summary>...</summary>
        ///      <url>...</url>    
        ///    </product>
        ///</products>
        /// </summary>        
        private void LoadProduct(string name)
        {
            // The XML is read on first use only. If the file is missing, _view stays null, and
            // each later call checks for the file again and then returns.
            if (_view == null)
            {
                string xml = AppDomain.CurrentDomain.BaseDirectory + _xml;

                if (File.Exists(xml))
                {
                    string s = File.ReadAllText(xml);
                    StringReader sr = new StringReader(s);
                    DataSet ds = new DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are ignored and no resolver is set, so reading never fetches external
                    // entities.
                    settings.DtdProcessing = DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    ds.ReadXml(XmlReader.Create(sr, settings));
                    // The first table holds the product rows; filtering its DefaultView selects
                    // one of them.
                    _view = ds.Tables[0].DefaultView;
                }
            }

            // Asking for the name already shown skips the filter and the script call.
            if (_view == null || _name == name)
            {
                return;
            }

            _name = name;
            // Single quotes are doubled for the RowFilter literal, so O'Neil becomes
            // name='O''Neil'. A null name formats as name=''.
            _view.RowFilter = string.Format("name='{0}'", name == null ? null : name.Replace("'", "''"));
            string tag = "";
            string summary = "";
            string url = "about:blank";

            // With no match the page gets empty text and about:blank as its url.
            if (_view.Count > 0)
            {
                DataRowView r = _view[0];

                // CRLF pairs from the XML are removed before the text reaches script.
                tag = r["tag"].ToString().Replace("\r\n", "");
                summary = r["summary"].ToString().Replace("\r\n", "");
                url = r["url"].ToString();
            }

            // This needs product.html to be loaded and to define SetProduct; without an HTML
            // engine (Mono) there is no document to call.
            if (viewer.Document != null) viewer.Document.InvokeScript("SetProduct", new object[] { tag, summary, url });
        }

        public string Caption
        {
            get { return c1ToolStackHeader1.Text; }
            // The header text is set first, then the product is looked up by that same text.
            set 
            {
                c1ToolStackHeader1.Text = value;
                LoadProduct(value);
            }
        }

        /// <summary>
        /// Setting Caption to "" filters on an empty name, which normally matches nothing, so the
        /// page is blanked with about:blank.
        /// </summary>
        public void Close()
        {
            Caption = "";
        }

        public Control Browser
        {
            get { return browser; }
        }

        public Control Viewer
        {
            get { return viewer; }
        }

        public C1PlatformEnum Platform
        {
            get { return C1PlatformEnum.Net; }
            set { }
        }

        public C1CategoryEnum Category
        {
            get { return C1CategoryEnum.All; }
            set { }
        }

        public void Show()
        {
            container.Attach(browser, viewer);
        }

		public void Hide()
		{
			container.Detach();
		}
		
		public void UpdateStatus()
		{
			container.StatusText = "";
		}

		public void Stop()
		{
		}
	}

    class C1ProductPageWebBrowser : WebBrowser
    {
        /// <summary>
        /// The browser keeps a 3-pixel gap above it unless a margin is set.
        /// </summary>
        protected override Padding DefaultMargin
        {
            get { return new Padding(0,3,0,0); }
        }
    }
}
