using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GIFmicro.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensCentredAtDefaultSizeWithPreviewHidden()
        {
            RunningApp.ClearSettings();
            using (RunningApp app = new RunningApp())
            {
                Rectangle screen = app.Run(() => Screen.PrimaryScreen.Bounds);
                Assert.Equal(new Size(368, 622), app.Run(() => app.Form.Size));
                Assert.Equal(new Point(screen.Width / 2 - 184, screen.Height / 2 - 311), app.Run(() => app.Form.Location));
                Assert.False(app.Run(() => app.Get<Control>("controlsPanel").Visible));
            }
        }
    }
}
