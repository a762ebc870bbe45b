/*
 * Checks how dropped paths become list rows: which paths are accepted, how folders are expanded,
 * the sort order, the cells and status labels filled for each file, and that Clear empties the
 * list. Rows and labels are read on the UI thread, with waits where they fill after the drop.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using Xunit;

namespace GIFmicro.Tests
{
    public class FileListTests
    {
        private static string[] GridNames(RunningApp app)
        {
            // Reads the names in display order, so the asserts check the sorting as the grid shows
            // it.
            return app.Run(() => app.Get<DataGridView>("framesGrid").Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[2].Value).ToArray());
        }

        [Fact]
        public void DroppedGifsAndFolderAreListedSortedThenClearEmptiesTheList()
        {
            RunningApp.ClearSettings();
            string folder = RunningApp.NewFolder();
            string c = RunningApp.MakeGif(folder, "c.gif");
            string a = RunningApp.MakeGif(folder, "a.GIF", 20, 10);
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not a gif");
            string b = RunningApp.MakeGif(Path.Combine(folder, "sub"), "b.gif");
            using (RunningApp app = new RunningApp())
            {
                // Four paths give three rows: the text file is skipped, the folder is searched and
                // adds b.gif, and a.GIF is accepted despite its upper-case extension.
                app.Drop(c, a, text, Path.Combine(folder, "sub"));
                app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == 3);

                // The names are sorted across the dropped files and the folder's file, not kept in
                // drop order.
                Assert.Equal(new[] { "a.GIF", "b.gif", "c.gif" }, GridNames(app));
                DataTable table = app.Get<DataTable>("framesTable");
                DataRow first = app.Run(() => table.Select("bindname = 'a.GIF'")[0]);
                // binddither holds the file length and bindwidth the frame size as width x height;
                // bindh holds the containing folder.
                Assert.Equal(new FileInfo(a).Length, app.Run(() => first["binddither"]));
                Assert.Equal("20 x 10", app.Run(() => first["bindwidth"]));
                Assert.Equal(folder, app.Run(() => first["bindh"]));
                Assert.True(app.Run(() => app.Get<VXNImageButton>("toggleButton").EnabledButton));
                long total = new FileInfo(a).Length + new FileInfo(b).Length + new FileInfo(c).Length;
                // The total is awaited rather than read, as it may be filled after the rows; it
                // shows the sum of all three lengths with group separators.
                app.WaitUntil(() => app.Get<ToolStripStatusLabel>("totalSizeStatusLabel").Text == total.ToString("N0"));
                Assert.Equal("3", app.Run(() => app.Get<ToolStripStatusLabel>("countStatusLabel").Text));

                app.Handle("OnClearClicked", null, EventArgs.Empty);
                Assert.Equal(0, app.Run(() => table.Rows.Count));
                Assert.Equal("0", app.Run(() => app.Get<ToolStripStatusLabel>("countStatusLabel").Text));

                // After Clear the same file can be dropped again, so the known paths are emptied
                // along with the table.
                app.Drop(a);
                app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == 1);
            }
        }

        [Fact]
        public void DropOfListedFilesAndNonGifsAddsNothing()
        {
            RunningApp.ClearSettings();
            string folder = RunningApp.NewFolder();
            string a = RunningApp.MakeGif(folder, "a.gif");
            string text = Path.Combine(folder, "a.gif.txt");
            File.WriteAllText(text, "not a gif");
            using (RunningApp app = new RunningApp())
            {
                app.Drop(text);
                // A drop of only non-GIFs adds no row, so the test waits until the drop panel
                // shows and loading has stopped.
                app.WaitUntil(() => app.Get<Control>("dropPanel").Visible && !app.Get<VXNFramework.Controls.FormBasis.Graph.VXBPieGraph>("progressPie").IsLoadingAnimation);
                app.Drop(a);
                app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == 1);
                // a.gif is already listed, and the folder holds only it and a .txt file, so this
                // drop adds nothing.
                app.Drop(a, folder);
                app.WaitUntil(() => !app.Get<VXNFramework.Controls.FormBasis.Graph.VXBPieGraph>("progressPie").IsLoadingAnimation);
                Assert.Equal(new[] { "a.gif" }, GridNames(app));
            }
        }
    }
}
