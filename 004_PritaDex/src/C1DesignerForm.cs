using System;
using System.Windows.Forms;

namespace PritaDex
{
	/// <summary>
	/// The designer window.
	/// </summary>
	public class C1DesignerForm : Form
	{
		public object CreateInstance(Type type)
		{
			return Activator.CreateInstance(type);
		}
	}
}
