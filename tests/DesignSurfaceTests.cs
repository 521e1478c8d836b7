/*
 * Exercises C1DesignSurface end to end. A button is added through the surface's IDesignerHost, and
 * the generated C# and VB code is checked. Run must then build and start C1Designer.exe, and the
 * surface's resource service must keep resources for each culture separately. Running reads
 * private fields by reflection to reach the started Process, so the test can see that the program
 * is alive and then kill it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Resources;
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
			// Both fields are private instance fields. If either name changes, GetField returns
			// null and the test fails here with a NullReferenceException.
			var loader = typeof(C1DesignSurface).GetField("_designerLoader", flags).GetValue(surface);
			return (Process)loader.GetType().GetField("run", flags).GetValue(loader);
		}

		[Fact]
		public void L3_DesignSurfaceWritesAndRunsADesign()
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
			// The executable is deleted first, so the File.Exists check after Run passes only if
			// Run wrote it again.
			File.Delete(exe);
			surface.Run();
			Assert.True(File.Exists(exe));
			var run = Running(surface);
			Assert.False(run.HasExited);
			// The started program is killed so it does not outlive the test.
			run.Kill();

			// The resource service keeps each culture's resources: the invariant culture's come
			// back exactly as written, and its reader reads them.
			var resources = (ResourceServiceProvider)surface.GetService(typeof(System.ComponentModel.Design.IResourceService));
			resources.GetResourceWriter(CultureInfo.InvariantCulture).AddResource("Greeting", "Hello");
			// The invariant culture is read before the French writer is made, so the final reads
			// show that reading did not lose the entry written first.
			resources.GetResourceReader(CultureInfo.InvariantCulture);
			resources.GetResourceWriter(new CultureInfo("fr")).AddResource("Greeting", "Bonjour");
			byte[] bytes = resources.Resources;
			// ResX output is XML text, so the serialized bytes must hold no zero byte.
			Assert.DoesNotContain((byte)0, bytes);
			foreach (var reader in new[] { new ResXResourceReader(new MemoryStream(bytes)), resources.GetResourceReader(CultureInfo.InvariantCulture) })
				Assert.Equal("Hello", reader.Cast<DictionaryEntry>().Single(e => (string)e.Key == "Greeting").Value);
		}
	}
}
