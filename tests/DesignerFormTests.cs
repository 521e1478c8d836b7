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
			File.WriteAllText(layout, @"<Controls>
  <Button Type=""Button"" Text=""Go"" Dock=""Bottom"" />
  <SplitContainer Type=""SplitContainer"" Dock=""Fill"">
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
			}
		}
	}
}
