using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Demo;
using Xunit;

namespace Tests
{
	public class DesignSurfaceTests
	{
		// The program that the surface's Run started.
		internal static Process Running(C1DesignSurface surface)
		{
			const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			var loader = typeof(C1DesignSurface).GetField("_designerLoader", flags).GetValue(surface);
			return (Process)loader.GetType().GetField("run", flags).GetValue(loader);
		}

		[Fact]
		public void L3_DesignSurfaceWritesBuildsRunsAndLoadsADesign()
		{
			var surface = new C1DesignSurface();
			var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			var button = (Button)host.CreateComponent(typeof(Button), "button1");
			button.Text = "Press";
			((Form)host.RootComponent).Controls.Add(button);

			string cs = surface.GetCode("C#");
			Assert.Contains("button1", cs);
			Assert.Contains("Form_Load", cs);
			string vb = surface.GetCode("VB");
			Assert.Contains("button1", vb);
			Assert.Contains("Form_Load", vb);

			string exe = Path.Combine(Util.Bin, "C1Designer.exe");
			File.Delete(exe);
			surface.Run();
			Assert.True(File.Exists(exe));
			var run = Running(surface);
			Assert.False(run.HasExited);
			run.Kill();

			// Load compiles against every assembly the program has loaded: it runs in a domain of
			// its own, as in the program, and not among the test host's assemblies.
			var domain = AppDomain.CreateDomain("design", null, new AppDomainSetup { ApplicationBase = Util.Bin + "/" });
			try
			{
				var loader2 = (DesignLoad)domain.CreateInstanceFromAndUnwrap(typeof(DesignLoad).Assembly.Location, typeof(DesignLoad).FullName);
				Assert.Equal(new[] { "Button:Press" }, loader2.Load(Path.ChangeExtension(exe, ".cs")));
			}
			finally { AppDomain.Unload(domain); }
		}
	}

	public class DesignLoad : MarshalByRefObject
	{
		// The controls that a saved design puts on a new surface's root form.
		public string[] Load(string path)
		{
			var surface = new C1DesignSurface();
			surface.Load(path);
			var root = (Form)((IDesignerHost)surface.GetService(typeof(IDesignerHost))).RootComponent;
			return root.Controls.Cast<Control>().Select(c => c.GetType().Name + ":" + c.Text).ToArray();
		}
	}
}
