/*
 * A top-docked label showing the entry assembly's version and whether ClickOnce network deployment
 * is active, set once at construction.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace PritaDex
{
	/// <summary>
	/// Shows build number and ClickOnce on/off.
	/// </summary>
	public class C1VersionLabel : Label
	{
		public C1VersionLabel()
		{
			string build = Assembly.GetEntryAssembly().GetName().Version.ToString();
			string clickOnce =
				System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed ? "Yes" : "No";
			this.Text = string.Format("Build: {0}\r\nClickOnce: {1}", build, clickOnce);
			this.AutoSize = true;
			this.Padding = new Padding(6);
			this.Dock = DockStyle.Top;
		}
	}
}
