/*
 * Shows one HTML page, named at construction, from C1StudioLiveResources.dll in the application
 * folder inside a web browser. Show and Hide hand that browser to the host and take it back.
 * Platform and Category are fixed values whose setters do nothing. Viewer can be set from outside,
 * which changes the pane that Show attaches.
 */
using System;
using System.Windows.Forms;
using System.Web;

namespace PritaDex
{
    internal class HtmlPageView : INavigationView
    {
        protected Control browser;
        protected Control viewer;
        protected INavigationHost container;

        public HtmlPageView(INavigationHost host, string filename)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "C1StudioLiveResources.dll";
            string url = string.Format("res://{0}/23/{1}", path, filename);
            WebBrowser wb = new WebBrowser();
            if (wb != null)
            {
                wb.AllowWebBrowserDrop = false;
                wb.IsWebBrowserContextMenuEnabled = false;
                wb.ScriptErrorsSuppressed = true;
                wb.ScrollBarsEnabled = false;
                wb.WebBrowserShortcutsEnabled = false;
                // Lets page script reach the host through window.external.
                wb.ObjectForScripting = host;
                // Without an HTML engine (Mono), a browser made after another was disposed cannot
                // navigate: the page stays blank.
                try { wb.Navigate(url); } catch (NullReferenceException) { }
            }
            viewer = wb;
            container = host;
        }

		private event EventHandler CategoryFilterChangedEvent;

        public event EventHandler CategoryFilterChanged
        {
            add { CategoryFilterChangedEvent += value; }
            remove { CategoryFilterChangedEvent -= value; }
        }
		private void browser_CategoryFilterChanged( object sender, EventArgs e )
		{
			if ( CategoryFilterChangedEvent != null )
			{
				CategoryFilterChangedEvent( this, new EventArgs() );
			}
        }

        public Control Browser
        {
            get { return browser; }
        }

        public Control Viewer
        {
            get { return viewer; }
			// Replacing the viewer changes only what later Show calls attach, not what is on
			// screen now.
			set { viewer = value; }
        }

        /// <summary>
        /// These values never change, so category or platform filtering has no effect on this view.
        /// </summary>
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
            container.Attach( browser, viewer );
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
}
