/*
 * Checks that settings live across starts. Values and window bounds set in one run are back in the
 * next. The slide menu edits Config.Instance through a property grid with a reset to defaults, and
 * an unreadable file gives the defaults.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GIFmicro.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAndWindowBoundsAreKeptForTheNextStart()
        {
            RunningApp.ClearSettings();
            using (RunningApp app = new RunningApp())
            {
                app.Run(() =>
                {
                    Config.Instance.ColorMaps = 64;
                    app.Form.Bounds = new Rectangle(10, 20, 400, 650);
                });
            }
            // The first app's Dispose closes the form and waits for the program to end, so this
            // second start reads whatever the first saved.
            using (RunningApp app = new RunningApp())
            {
                Assert.Equal(64, Config.Instance.ColorMaps);
                Assert.Equal(new Rectangle(10, 20, 400, 650), app.Run(() => app.Form.Bounds));
            }
        }

        [Fact]
        public void MenuShowsTheSettingsAndResetPutsBackTheDefaults()
        {
            RunningApp.ClearSettings();
            using (RunningApp app = new RunningApp())
            {
                Control menu = app.Get<Control>("slideMenu");
                app.Handle("OnMenuToggleClicked", null, EventArgs.Empty);
                // The menu opens below the toolbar panel rather than over it.
                Assert.True(app.Run(() => menu.Visible && menu.Top >= app.Get<Control>("gridPanel").Bottom));
                PropertyGrid grid = app.Get<PropertyGrid>("menuPanel");
                Assert.Same(menu, app.Run(() => grid.Parent));
                Assert.Same(Config.Instance, app.Run(() => grid.SelectedObject));

                Config.Instance.ColorMaps = 64;
                app.Handle("resetButton_Click", null, EventArgs.Empty);
                Assert.Equal(256, Config.Instance.ColorMaps);
                // After the reset the grid still shows the current Config.Instance, whether reset
                // changes it in place or replaces it.
                Assert.Same(Config.Instance, app.Run(() => grid.SelectedObject));

                app.Handle("gridPanel_Click", null, EventArgs.Empty);
                Assert.False(app.Run(() => menu.Visible));
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileGivesTheDefaults()
        {
            RunningApp.ClearSettings();
            Directory.CreateDirectory(Path.GetDirectoryName(RunningApp.SettingsFile));
            File.WriteAllText(RunningApp.SettingsFile, "not settings");
            // Set in memory before the start, so the 256 below shows that the start replaced it
            // with defaults rather than keeping the old value.
            Config.Instance.ColorMaps = 64;
            using (RunningApp app = new RunningApp())
            {
                Assert.Equal(256, Config.Instance.ColorMaps);
                Assert.Equal(new Size(368, 622), app.Run(() => app.Form.Size));
            }
        }
    }
}
