/*
 * Pairs a navigation tree with one of three right-hand panes: a demo runner, a product page or an
 * HTML info page. A node carrying a DemoTag runs that demo. Any other node shows the product page
 * for its root node. browser.Tag holds the result of the last run, or null, and Show uses it to
 * choose between the demo and product panes. The info page appears on the first Show. After any
 * node is activated it is dropped, and an info request builds it again.
 */
using System;
using System.Windows.Forms;
using System.Web;

namespace PritaDex
{
    internal class DemoView : INavigationView
    {
        private C1NavigationTree browser;
        private C1DemoViewer viewer;
        private C1ProductPageViewer pager;
        private INavigationHost container;
        private HtmlPageView info;
        private string pagename = "about:blank";
        private bool firstShow = true;

		public DemoView(INavigationHost host, C1PlatformEnum platform)
        {
			browser = new C1NavigationTree();
			browser.Platform = platform;
			browser.CategoryFilterChanged += new EventHandler( browser_CategoryFilterChanged );
			browser.AfterSelect += new TreeViewEventHandler( browser_AfterSelect );
			browser.InfoRequested += new EventHandler( browser_InfoRequested );

			browser.Size = new System.Drawing.Size( 1, 1 );

			viewer = new C1DemoViewer();
			pager = new C1ProductPageViewer( host );
            // Net platforms get netdemos.html, and every other platform gets aspnetdemos.html.
            pagename = platform == C1PlatformEnum.Net? "netdemos.html" : "aspnetdemos.html";
            info = new HtmlPageView( host, pagename );
			container = host;
        }
		
		/// <summary>
		/// Acts only after a node has been activated, because until then info still holds the page
		/// built earlier. The selection is cleared so that no node looks active over the info page.
		/// </summary>
		private void browser_InfoRequested( object sender, EventArgs e )
		{
			if ( info == null )
			{
                info = new HtmlPageView( container, pagename );
				browser.TreeView.SelectedNode = null;
				container.Attach( browser, info.Viewer );
			}
		}
		
		private void ActivateNode( TreeNode n )
		{
			DemoTag tag = n.Tag as DemoTag;
			container.StatusText = n.FullPath;

			if ( tag != null )
			{
				bool playing = browser.IsPlaying;
				string name = n.Text;

				// Variation demos are named after their parent, so child Sorting under Grid
				// becomes "Grid (Sorting)". ToLower makes the match case-insensitive.
				if ( tag.Url.ToLower().Contains( "?variation=" ) )
				{
					name = string.Format( "{0} ({1})", n.Parent.Text, n.Text );
				}

				// Stored so that a later Show reattaches the demo viewer instead of the product
				// page.
				browser.Tag = viewer.Run( tag, playing, name );
				container.Attach( browser, viewer );
			}
			else
			{
				// Climbs to the root, whose FullPath is its own text, and uses it as the product
				// name for the page lookup.
				while ( n.Level > 0 )
				{
					n = n.Parent;
				}

				browser.Tag = null;
				pager.Caption = n.FullPath;
				container.Attach( browser, pager );
			}
			
			// Dropped so that the next info request builds a fresh info page.
			info = null;
		}

		private void browser_AfterSelect( object sender, TreeViewEventArgs e )
		{
			// Selections made before the first Show are ignored; that Show attaches the info page
			// instead.
			if (firstShow == false)
			{
				ActivateNode(e.Node);
			}
		}


        private event EventHandler CategoryFilterChangedEvent;

        public event EventHandler CategoryFilterChanged
        {
            add { CategoryFilterChangedEvent += value; }
            remove { CategoryFilterChangedEvent -= value; }
        }
		/// <summary>
		/// The panes are reset before listeners run, so they see a view with nothing selected.
		/// </summary>
		private void browser_CategoryFilterChanged( object sender, EventArgs e )
		{
			ResetViewer();

			if ( CategoryFilterChangedEvent != null )
			{
				CategoryFilterChangedEvent( this, new EventArgs() );
			}
		}

		private void browser_ProductFilterChanged( object sender, EventArgs e )
		{
		}
		
		/// <summary>
		/// Clearing Tag makes the next Show choose the product page, and pager.Close blanks it.
		/// </summary>
		private void ResetViewer()
		{
			browser.Tag = null;
			viewer.Close();
			pager.Close();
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
            get { return browser.Platform; }
			set 
			{
				browser.Platform = value;
				ResetViewer();
			}
        }

        public C1CategoryEnum Category
        {
            get { return browser.Category; }
			set 
			{
				browser.Category = value;
				ResetViewer();
			}
        }

        public void Show()
        {
			if ( firstShow == true )
			{
				container.Attach( browser, info.Viewer );

				browser.TreeView.SelectedNode = null;
				firstShow = false;
			}
			else
			{
				Control v = ( browser.Tag == null ) ? pager : viewer;

				container.Attach( browser, v );
				// Runs after Attach so the tree has a selected node once it is visible.
				browser.EnsureSelection();
			}
		}

		public void Hide()
		{
			container.Detach();
		}
		
		public void UpdateStatus()
		{
			TreeNode node = browser.TreeView.SelectedNode;
			container.StatusText = (node != null) ? node.FullPath : "";			
		}

		public void Stop()
		{
			browser.Stop();
		}
	}
}
