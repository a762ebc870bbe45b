/*
 * Checks the first window a user sees, and that a drag on the toolbar doesn't stop the program.
 */
using System.Drawing;
using System.Reflection;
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
                // 184 and 311 are half of 368 and 622, so the window's centre is the screen's
                // centre.
                Assert.Equal(new Point(screen.Width / 2 - 184, screen.Height / 2 - 311), app.Run(() => app.Form.Location));
                Assert.False(app.Run(() => app.Get<Control>("imagePanel").Visible));
            }
        }

        [Fact]
        public void LeftButtonDragOnTheToolbarLeavesTheProgramRunning()
        {
            RunningApp.ClearSettings();
            string gif = RunningApp.MakeGif(RunningApp.NewFolder(), "a.gif");
            using (RunningApp app = new RunningApp())
            {
                Control toolbar = app.Get<Control>("gridPanel");
                MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
                // OnMouseMove is protected, so it is called by reflection with the left button
                // held, as a drag over the toolbar would send it.
                app.Run(() => onMouseMove.Invoke(toolbar, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 40, 10, 0) }));

                Assert.True(app.Run(() => app.Form.Visible));
                // A later drop that still fills the list shows the UI thread kept running after
                // the drag.
                app.Drop(gif);
                app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == 1);
            }
        }
    }
}
