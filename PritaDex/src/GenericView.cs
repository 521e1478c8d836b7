/*
 * Pairs a dev-tool picker with a multiline text box that shows the picker's current category and
 * product filters as text. Every change to a filter or property rewrites that text. Show and Hide
 * attach and detach the pair through the host.
 */
using System;
using System.Windows.Forms;

namespace PritaDex
{
    class GenericView : INavigationView
    {
        private C1DevToolPicker browser;
        private TextBox viewer;
        private INavigationHost container;

		public GenericView( INavigationHost host )
		{
			browser = new C1DevToolPicker();
			browser.CategoryFilterChanged += new EventHandler( browser_CategoryFilterChanged );
			browser.ProductFilterChanged += new EventHandler( browser_ProductFilterChanged );
			browser.Size = new System.Drawing.Size( 1, 1 );

			viewer = new TextBox();
			viewer.Multiline = true;
			container = host;
		}

        public Control Browser
        {
            get { return browser; }
        }

        public Control Viewer
        {
            get { return viewer; }
        }

        /// <summary>
        /// The setter refreshes the text so it matches the new platform.
        /// </summary>
        public C1PlatformEnum Platform
        {
            get { return browser.Platform; }
            set 
            {
                browser.Platform = value;
                UpdateViewer();
            }
        }

        public C1CategoryEnum Category
        {
            get { return browser.Category; }
            set 
            {
                browser.Category = value;
                UpdateViewer();
            }
        }

		private event EventHandler CategoryFilterChangedEvent;

        public event EventHandler CategoryFilterChanged
        {
            add { CategoryFilterChangedEvent += value; }
            remove { CategoryFilterChangedEvent -= value; }
        }

		/// <summary>
		/// The text is updated before listeners are told, so they read the new filter values.
		/// </summary>
		private void browser_CategoryFilterChanged( object sender, EventArgs e )
		{
			UpdateViewer();

			if ( CategoryFilterChangedEvent != null )
			{
				CategoryFilterChangedEvent( this, new EventArgs() );
			}
		}

		private void browser_ProductFilterChanged( object sender, EventArgs e )
		{
			UpdateViewer();
		}

		/// <summary>
		/// With filters A and B, the box shows "Category: A" and "Product: B" on two lines.
		/// </summary>
		private void UpdateViewer()
		{
			viewer.Text = string.Format( "Category: {0}\r\nProduct: {1}", browser.CategoryFilter, browser.ProductFilter );
		}

        public void Show()
        {
            container.Attach( browser, viewer );
        }

		public void Hide()
		{
			container.Detach();
		}
		
		/// <summary>
		/// This view has no status to report, so it clears the host's status line.
		/// </summary>
		public void UpdateStatus()
		{
			container.StatusText = "";
		}

		public void Stop()
		{
		}
	}
}
