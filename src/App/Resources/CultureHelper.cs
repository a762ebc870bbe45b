using System;
using VXNFramework.IO;
using System.Windows.Forms;

namespace App.Resources
{
    /// <summary>
    /// Returns one of two fixed strings depending on the calling thread's UI culture.
    /// </summary>
    internal sealed class CultureHelper
    {
        public static string FallbackText = "\u6588\u91cd\u5357\u601c\u6c61\u6a5c\u657f\u66d3\u6d5f\u6748\u6ec0\u6668\u573d\u65a5\u6217\u676a";
        public static string MatchedText = "\u6766\u90d3\u5758\u55e6\u6b51\u58e7\u5940\u6946\u5b90\u61d2\u62b4\u6b65\u63d4\u6b9d\u671b\u58b5";

        public static string GetLocalizedLabel()
        {
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            // Any culture name starting with "ja", such as "ja-JP" or the neutral "ja", returns
            // MatchedText, and every other culture falls through to FallbackText.
            if (lang.StartsWith("ja"))
            {
                return MatchedText;
            }

            return FallbackText;
        }
    }
}
