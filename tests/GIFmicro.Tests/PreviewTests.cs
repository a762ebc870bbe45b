/*
 * Checks the image preview that a double-click on a grid row slides over the window: the image,
 * name and size it shows, its two zoom modes, hiding it again, and that another file's preview
 * disposes the previous image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GIFmicro.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void DoubleClickedRowSlidesInItsImageAndBackHidesIt()
        {
            RunningApp.ClearSettings();
            string folder = RunningApp.NewFolder();
            string a = RunningApp.MakeGif(folder, "a.gif", 30, 20);
            string b = RunningApp.MakeGif(folder, "b.gif", 10, 40);
            using (RunningApp app = new RunningApp())
            {
                app.Drop(a, b);
                app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == 2);
                Control panel = app.Get<Control>("imagePanel");
                PictureBox viewer = app.Get<PictureBox>("imageViewer");

                // Row index -1 is the header, which opens no preview.
                app.Handle("framesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(2, -1));
                Assert.False(app.Run(() => panel.Visible));

                app.Handle("framesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
                app.WaitUntil(() => viewer.Image != null);
                // Child index 0 is the front of the parent's z-order, so the panel covers the
                // list, and the size check below shows that it fills the parent.
                Assert.True(app.Run(() => panel.Visible && panel.Parent.Controls.GetChildIndex(panel) == 0));
                Assert.Equal(new Size(30, 20), app.Run(() => viewer.Image.Size));
                Assert.Equal("a.gif", app.Run(() => app.Get<Control>("hintLabel").Text));
                Assert.Equal(app.Run(() => panel.Parent.ClientSize), app.Run(() => panel.Size));

                app.Handle("zoomUpButton_Click", null, EventArgs.Empty);
                // Zoom up shows the image at its own size, centred; zoom down goes back to scaling
                // it to fit.
                Assert.Equal(PictureBoxSizeMode.CenterImage, app.Run(() => viewer.SizeMode));
                app.Handle("zoomDownButton_Click", null, EventArgs.Empty);
                Assert.Equal(PictureBoxSizeMode.Zoom, app.Run(() => viewer.SizeMode));

                app.Handle("backButton_Click", null, EventArgs.Empty);
                app.WaitUntil(() => !panel.Visible);
                // The window is resized while the panel is hidden, and the panel still follows the
                // parent's client size.
                app.Run(() => app.Form.Size = new Size(420, 640));
                Assert.Equal(app.Run(() => panel.Parent.ClientSize), app.Run(() => panel.Size));

                // The next file's preview disposes the image before it.
                Image first = app.Run(() => viewer.Image);
                app.Handle("framesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 1));
                app.WaitUntil(() => viewer.Image != first);
                Assert.Equal(new Size(10, 40), app.Run(() => viewer.Image.Size));
                // A disposed System.Drawing image throws ArgumentException on Width, which is how
                // the disposal is seen.
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }
    }
}
