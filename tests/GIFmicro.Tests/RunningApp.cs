using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Resources;
using GIFmicro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GIFmicro.Tests
{
    /// <summary>
    /// The program started as a user starts it, through Launcher.Main, with its settings in a folder
    /// of the test's own. Form members are reached on the UI thread. Every start runs on one UI
    /// thread, as in the program: Mono's Windows Forms hands async continuations to the first.
    /// </summary>
    internal sealed class RunningApp : IDisposable
    {
        public static readonly string SettingsHome = Path.Combine(Path.GetTempPath(), "gifmicro-tests-" + Guid.NewGuid().ToString("N"));
        public static string SettingsFile => Path.Combine(SettingsHome, "GIFmicro", "Config.bin");

        private static readonly BlockingCollection<bool> starts = new BlockingCollection<bool>();
        private static readonly SemaphoreSlim closed = new SemaphoreSlim(0);

        static RunningApp()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", SettingsHome);
            Thread thread = new Thread(() =>
            {
                foreach (bool start in starts.GetConsumingEnumerable())
                {
                    Launcher.Main();
                    closed.Release();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public readonly GIFmicroForm Form;

        public RunningApp()
        {
            Launcher.MainForm = null;
            starts.Add(true);
            WaitFor(() => Launcher.MainForm != null && Launcher.MainForm.IsHandleCreated);
            Form = Launcher.MainForm;
            WaitUntil(() => Form.Visible);
        }

        /// <summary>
        /// A new settings folder holding no settings.
        /// </summary>
        public static void ClearSettings()
        {
            if (File.Exists(SettingsFile)) File.Delete(SettingsFile);
        }

        public T Run<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        public void Run(Action action)
        {
            Form.Invoke(action);
        }

        public T Get<T>(string field)
        {
            return Run(() => (T)typeof(GIFmicroForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form));
        }

        /// <summary>
        /// Calls the form's private handler as its control would, on the UI thread.
        /// </summary>
        public void Handle(string handler, params object[] arguments)
        {
            Run(() => typeof(GIFmicroForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, arguments));
        }

        /// <summary>
        /// Drops the paths on the list through the grid's own drop handler.
        /// </summary>
        public void Drop(params string[] paths)
        {
            DataObject data = new DataObject();
            data.SetData(DataFormats.FileDrop, paths);
            Handle("OnFilesDropped", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Move));
        }

        public void WaitUntil(Func<bool> condition)
        {
            WaitFor(() => Run(condition));
        }

        private static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Run(() => Form.Close());
            closed.Wait();
        }

        /// <summary>
        /// A GIF of stripes in a few colours.
        /// </summary>
        public static string MakeGif(string folder, string name, int width = 64, int height = 48)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    for (int x = 0; x < width; x += 8)
                    {
                        graphics.FillRectangle(x % 16 == 0 ? Brushes.Red : Brushes.Blue, x, 0, 8, height);
                    }
                }
                bitmap.Save(path, ImageFormat.Gif);
            }
            return path;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "gifmicro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
