/*
 * Contracts between a navigation host and its views, plus the category and platform filter values;
 * All comes first, so it is each enum's default value.
 */
using System;
using System.Windows.Forms;
using C1.Demo;

namespace PritaDex
{
	public enum C1CategoryEnum
	{
		All,
		Grids,
		Charts,
		Reporting,
		Data,
		UserInterface,
		Transformation
	}
	public enum C1PlatformEnum
	{
		All,
		Net,
		AspNet
	}
	public interface INavigationHost
	{
		string StatusText { get; set; }
		/// <summary>
		/// The host receives a view's Browser and Viewer controls here.
		/// </summary>
		void Attach(Control browser, Control viewer);
		void Detach();
		void ExecuteCommand(string id);
		void VisitUrl(string url);
	}
	public interface INavigationView
	{
		event EventHandler CategoryFilterChanged;

		Control Browser { get; }
		Control Viewer { get; }
		C1PlatformEnum Platform { get; set; }
		C1CategoryEnum Category { get; set; }
		void Show();
		void Hide();
		void UpdateStatus();
		void Stop();
	}
}
