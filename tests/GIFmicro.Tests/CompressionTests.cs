/*
 * Runs compression end to end on GIFs that RunningApp makes. Each test lists files, sets Config on
 * the UI thread and presses the toggle, then checks the written files, the row cells and the
 * progress shown afterwards. Compress and Row keep every read and write of the form and its table
 * on the UI thread.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using Xunit;

namespace GIFmicro.Tests
{
    public class CompressionTests
    {
        /// <summary>
        /// Lists the files, lets prepare set the settings and the rows on the UI thread, presses the
        /// toggle and waits for the run's end.
        /// </summary>
        private static RunningApp Compress(Action<RunningApp> prepare, params string[] files)
        {
            // Deleting the settings file before the start keeps one test's saved settings from
            // reaching the next.
            RunningApp.ClearSettings();
            RunningApp app = new RunningApp();
            app.Drop(files);
            // Rows may appear after Drop returns, so the press waits until every file has a row;
            // pressing earlier would compress a shorter list.
            app.WaitUntil(() => app.Get<DataGridView>("framesGrid").RowCount == files.Length);
            app.Run(() =>
            {
                // SaveTo is set before prepare, so a test can still override it. It is set in the
                // same UI call as the press, so the run reads the settings exactly as prepared.
                Config.Instance.SaveTo = Config.SaveToType.SameLocation;
                prepare(app);
                app.Handle("OnToggleClicked", null, EventArgs.Empty);
            });
            // The toggle shows its secondary image while a run is going, and its return to the
            // primary image is taken as the run's end.
            app.WaitUntil(() => !app.Get<VXNImageButton>("toggleButton").ToggleSecondaryImage);
            return app;
        }

        private static DataRow Row(RunningApp app, string name)
        {
            // Single throws when no row, or more than one row, has the name, so each test's file
            // names must be unique in the list.
            return app.Run(() => app.Get<DataTable>("framesTable").Rows.Cast<DataRow>().Single(row => (string)row["bindname"] == name));
        }

        [Fact]
        public void CheckedGifsAreWrittenSmallerWithThePrefixAndListed()
        {
            string folder = RunningApp.NewFolder();
            string a = RunningApp.MakeGif(folder, "a.gif");
            string b = RunningApp.MakeGif(folder, "b.gif");
            string c = RunningApp.MakeGif(folder, "c.gif");
            using (RunningApp app = Compress(running =>
            {
                Config.Instance.Rename = true;
                Config.Instance.RenameModel = Config.RenameModelType.Prefix;
                Config.Instance.RenameText = "min_";
                Row(running, "c.gif")["bindselect"] = false;
            }, a, b, c))
            {
                foreach (string name in new[] { "a.gif", "b.gif" })
                {
                    string written = Path.Combine(folder, "min_" + name);
                    long size = new FileInfo(written).Length;
                    Assert.True(size < new FileInfo(Path.Combine(folder, name)).Length);
                    DataRow row = Row(app, name);
                    Assert.Equal(size, app.Run(() => row["bindint"]));
                    // The saving is checked against a's length for b too. MakeGif draws the same
                    // stripes at the same default size, so a.gif and b.gif are expected to be the
                    // same length.
                    Assert.Equal(new FileInfo(a).Length - size, app.Run(() => row["bindw"]));
                    // bindheight holds the written path on success and a message on failure, as
                    // the later tests check.
                    Assert.Equal(written, app.Run(() => row["bindheight"]));
                }
                Assert.False(File.Exists(Path.Combine(folder, "min_c.gif")));
                Assert.Equal(new[] { "a.gif", "b.gif", "c.gif", "min_a.gif", "min_b.gif" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
                Assert.Equal(0, app.Run(() => app.Get<VXBPieGraph>("progressPie").CurrentValue));
                Assert.Equal(TaskbarProgressBarState.NoProgress, TaskbarManager.Instance.ProgressState);
                // After the run the pie is back at 0 and the taskbar shows no progress, but its
                // value and maximum count only the two checked files, not the three listed.
                Assert.Equal(2, TaskbarManager.Instance.ProgressValue);
                Assert.Equal(2, TaskbarManager.Instance.ProgressMaximum);
            }
        }

        [Fact]
        public void SuffixGoesBeforeTheExtension()
        {
            string folder = RunningApp.NewFolder();
            using (Compress(running =>
            {
                Config.Instance.Rename = true;
                Config.Instance.RenameModel = Config.RenameModelType.Suffix;
                Config.Instance.RenameText = "_small";
            }, RunningApp.MakeGif(folder, "a.gif")))
            {
                // Suffix naming puts the text before the extension, giving a_small.gif rather than
                // a.gif_small.
                Assert.True(File.Exists(Path.Combine(folder, "a_small.gif")));
            }
        }

        [Fact]
        public void AnExistingFileIsKeptUnlessOverwriteIsOn()
        {
            string folder = RunningApp.NewFolder();
            string a = RunningApp.MakeGif(folder, "a.gif");
            byte[] original = File.ReadAllBytes(a);
            // Only SaveTo is set, so the output path matches the source. The asserts check that
            // without overwrite the source keeps its bytes, the row names the clash and no backup
            // is made.
            using (RunningApp app = Compress(running => { }, a))
            {
                Assert.Equal(original, File.ReadAllBytes(a));
                Assert.Contains("exists", (string)app.Run(() => Row(app, "a.gif")["bindheight"]));
                Assert.False(File.Exists(a + ".bak"));
            }
        }

        [Fact]
        public void BackupKeepsTheSourceThatIsOverwritten()
        {
            string folder = RunningApp.NewFolder();
            string a = RunningApp.MakeGif(folder, "a.gif");
            byte[] original = File.ReadAllBytes(a);
            using (Compress(running =>
            {
                Config.Instance.OverwriteFiles = true;
                Config.Instance.Backup = true;
            }, a))
            {
                Assert.Equal(original, File.ReadAllBytes(a + ".bak"));
                Assert.True(new FileInfo(a).Length < original.Length);
                Assert.Equal(2, Directory.GetFiles(folder).Length);
            }
        }

        [Fact]
        public void ToggleAgainCancelsTheFilesNotStarted()
        {
            string folder = RunningApp.NewFolder();
            // Large frames give each file enough work that the workers are unlikely to finish all
            // eight between the start and the cancel.
            string[] files = Enumerable.Range(0, 8).Select(i => RunningApp.MakeGif(folder, i + ".gif", 400, 400)).ToArray();
            using (RunningApp app = Compress(running =>
            {
                Config.Instance.Rename = true;
                Config.Instance.RenameText = "_min";
                // This press starts the run. Compress's own press, made in the same UI call right
                // after prepare returns, is the cancel.
                running.Handle("OnToggleClicked", null, EventArgs.Empty);
            }, files))
            {
                // Started and cancelled in one UI call: at most the files that the workers took
                // before the cancel are written.
                Assert.True(Directory.GetFiles(folder, "*_min.gif").Length < files.Length);
                Assert.False(app.Run(() => app.Get<VXNImageButton>("toggleButton").ToggleSecondaryImage));
            }
        }

        [Fact]
        public void AGifsicleErrorIsShownInTheRow()
        {
            string folder = RunningApp.NewFolder();
            string broken = Path.Combine(folder, "broken.gif");
            File.WriteAllText(broken, "GIF89a but no image");
            // Overwrite is on, so the output path being the source doesn't stop the file with the
            // exists message before gifsicle runs.
            using (RunningApp app = Compress(running => Config.Instance.OverwriteFiles = true, broken))
            {
                Assert.Contains("gifsicle", (string)app.Run(() => Row(app, "broken.gif")["bindheight"]));
                // No size is stored for a failed file, so bindint stays DBNull.
                Assert.Equal(DBNull.Value, app.Run(() => Row(app, "broken.gif")["bindint"]));
                Assert.Single(Directory.GetFiles(folder));
            }
        }
    }
}
