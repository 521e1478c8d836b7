using System;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// The Tag of a demo or variation node: the demo's type, and either the variation to run or the
	/// URL of a web demo (which carries its variation as ?Variation=).
	/// </summary>
	public class DemoTag
	{
		private Type type;
		private Variation variation;
		private string url = "";
		private bool skip;

		public DemoTag(Type type)
		{
			this.type = type;
		}

		public DemoTag(Type type, Variation variation)
		{
			this.type = type;
			this.variation = variation;
		}

		public DemoTag(Type type, string url)
		{
			this.type = type;
			this.url = (url == null) ? "" : url;
		}

		public Type Type
		{
			get { return type; }
		}

		public Variation Variation
		{
			get { return variation; }
		}

		/// <summary>
		/// Never null; empty for a demo that is not a web page.
		/// </summary>
		public string Url
		{
			get { return url; }
		}

		/// <summary>
		/// A skipped demo is passed over while playing.
		/// </summary>
		public bool Skip
		{
			get { return skip; }
			set { skip = value; }
		}
	}
}
