using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Demo;
using PritaDex;
using Xunit;

namespace Tests
{
	public class DesignerFormTests
	{
		[Fact]
		public void P10_DesignerLaysOutAnXmlLayoutShowsItsCodeAndRunsIt()
		{
			string layout = Path.Combine(Util.TempDir(), "layout.xml");
			// An attribute that names no property is passed over; a number goes through the
			// property's converter; a comment among the children is no property.
			File.WriteAllText(layout, @"<Controls>
  <Button Type=""Button"" Text=""Go"" Dock=""Bottom"" Height=""40"" Note=""none"" />
  <SplitContainer Type=""SplitContainer"" Dock=""Fill"">
    <!-- the text box -->
    <Panel1><TextBox Type=""TextBox"" Text=""Hello"" Dock=""Top"" /></Panel1>
  </SplitContainer>
</Controls>");
			using (var designer = new C1DesignerForm())
			{
				designer.Show();
				designer.LoadLayout(layout);
				var surface = (C1DesignSurface)typeof(C1DesignerForm).GetField("surface", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(designer);
				var root = (Form)((IDesignerHost)surface.GetService(typeof(IDesignerHost))).RootComponent;
				var button = root.Controls.OfType<Button>().Single();
				Assert.Equal("Go", button.Text);
				Assert.Equal(DockStyle.Bottom, button.Dock);
				Assert.Equal(40, button.Height);
				var box = root.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TextBox>().Single();
				Assert.Equal("Hello", box.Text);

				designer.ShowCode("C#");
				string code = DemoTests.All(designer).OfType<TextBox>().Single(t => t.Multiline && t.ReadOnly).Text;
				Assert.Contains(button.Name, code);
				Assert.Contains(box.Name, code);
				Assert.Contains("\"Hello\"", code);

				string exe = Path.Combine(Util.Bin, "C1Designer.exe");
				File.Delete(exe);
				surface.Run();
				var run = DesignSurfaceTests.Running(surface);
				Assert.True(File.Exists(exe));
				Assert.False(run.HasExited);
				run.Kill();

				// The saved design, loaded back into a new designer, keeps its controls in its code
				// and in the next run. Load compiles against every assembly loaded, so it runs in a
				// domain of its own, as in the program, and not among the test host's assemblies.
				// A second design loaded in the same domain shows its own controls, also when it is
				// loaded again into the same window.
				string saved = Path.ChangeExtension(exe, ".cs");
				string other = Path.Combine(Util.TempDir(), "Other.cs");
				File.WriteAllText(other, File.ReadAllText(saved).Replace("\"Hello\"", "\"Again\""));
				string rerun, otherCode;
				var domain = System.AppDomain.CreateDomain("design", null, new System.AppDomainSetup { ApplicationBase = Util.Bin + "/" });
				try
				{
					var again = (DesignerLoad)domain.CreateInstanceFromAndUnwrap(typeof(DesignerLoad).Assembly.Location, typeof(DesignerLoad).FullName);
					code = again.LoadAndRun(saved);
					rerun = File.ReadAllText(saved);
					otherCode = again.LoadAndRun(other, twice: true);
				}
				finally { System.AppDomain.Unload(domain); }
				foreach (string text in new[] { code, rerun })
				{
					Assert.Contains(button.Name, text);
					Assert.Contains(box.Name, text);
					Assert.Contains("\"Hello\"", text);
				}
				Assert.Contains("\"Again\"", otherCode);
			}
		}
	}

	public class DesignerLoad : System.MarshalByRefObject
	{
		// Loads a saved design into a new designer window, shows its code, runs it, and returns
		// the code.
		public string LoadAndRun(string path, bool twice = false)
		{
			using (var designer = new C1DesignerForm())
			{
				designer.Show();
				var surface = (C1DesignSurface)typeof(C1DesignerForm).GetField("surface", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(designer);
				surface.Load(path);
				if (twice) surface.Load(path);
				designer.ShowCode("C#");
				string code = DemoTests.All(designer).OfType<TextBox>().Single(t => t.Multiline && t.ReadOnly).Text;
				surface.Run();
				DesignSurfaceTests.Running(surface).Kill();
				return code;
			}
		}
	}
}
