// Stand-ins for small VXNFramework helpers, which no registry here serves: the system information,
// easing, thread hand-over, image size and colour helpers that the program calls.
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using VXNFramework.Logging;

namespace VXNFramework.Sys
{
    public static class VXNOSUtil
    {
        public struct SYSTEM_INFO
        {
            public uint dwNumberOfProcessors;
        }

        /// <summary>
        /// Stands in for the Windows call: the processor count comes from the runtime.
        /// </summary>
        public static void GetSystemInfo(ref SYSTEM_INFO info)
        {
            info.dwNumberOfProcessors = (uint)Environment.ProcessorCount;
        }
    }
}

namespace VXNFramework.Animation
{
    public static class VXNEasingController
    {
        /// <summary>
        /// The next eased position: a divisor-th of the remaining distance, at least 1, never past
        /// the target.
        /// </summary>
        public static int EasingOutController(int current, int target, int divisor)
        {
            int step = Math.Max((target - current) / divisor, 1);
            return Math.Min(current + step, target);
        }
    }
}

namespace VXNFramework.Async
{
    public static class VXNAsync
    {
        /// <summary>
        /// Queues the action on the control's thread when called from another thread, else runs it
        /// at once.
        /// </summary>
        public static void Invoker(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Starts the async function on the calling thread; a failure is logged.
        /// </summary>
        public static async void AsyncExecuter(Func<Task> function)
        {
            try
            {
                await function();
            }
            catch (Exception ex)
            {
                VXNLog.Fatal(ex, nameof(AsyncExecuter));
            }
        }
    }
}

namespace VXNFramework.Graphic
{
    public static class VXNImageLoader
    {
        /// <summary>
        /// The image's size, read from a copy in memory so that the file is not kept locked.
        /// </summary>
        public static Size GetImageSizeReadFromFile(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream, false, false))
            {
                return image.Size;
            }
        }
    }

    public static class VXNColorUtil
    {
        /// <summary>
        /// Blends the colour toward white by amount, from 0 (unchanged) to 1 (white).
        /// </summary>
        public static Color Lighten(Color color, double amount)
        {
            return Color.FromArgb(color.A,
                (int)(color.R + (255 - color.R) * amount),
                (int)(color.G + (255 - color.G) * amount),
                (int)(color.B + (255 - color.B) * amount));
        }
    }
}
