// Stand-in for VXNFramework's logging, which no registry here serves.
using System;
using System.IO;
using System.Reflection;

namespace VXNFramework.Logging
{
    public static class VXNLog
    {
        private static readonly object logLock = new object();

        /// <summary>
        /// When true, Fatal writes only to the log file, not to stderr.
        /// </summary>
        public static bool SilentMode { get; set; }

        /// <summary>
        /// Appends the time, the message and the exception to error.log in the program's settings
        /// folder.
        /// </summary>
        public static void Fatal(Exception exception, string message)
        {
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine + exception + Environment.NewLine;
            Assembly program = Assembly.GetEntryAssembly() ?? typeof(VXNLog).Assembly;
            string folder = Config.VXNConfigManagerLegacy.SettingsFolder(program);
            lock (logLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "error.log"), entry);
            }
            if (!SilentMode)
            {
                Console.Error.Write(entry);
            }
        }
    }
}
