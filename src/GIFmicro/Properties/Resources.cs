/*
 * Gives the program its images by name, and every name yields the same Bitmap object. Because that
 * one bitmap is shared, drawing on or disposing the image taken under one name changes or breaks
 * it under every other name.
 */
using System.Drawing;

namespace GIFmicro.Properties
{
    /// <summary>
    /// The program's images. The art is not part of this source: each is a blank placeholder, one
    /// flat grey 32 x 32 bitmap, made when first asked for.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap placeholder;

        private static Bitmap Placeholder
        {
            get
            {
                if (placeholder == null)
                {
                    placeholder = new Bitmap(32, 32);
                    // A new 32 x 32 Bitmap starts fully transparent, so Clear is what makes the
                    // placeholder visible; the Graphics is disposed at once because only the
                    // bitmap is kept.
                    using (Graphics graphics = Graphics.FromImage(placeholder))
                    {
                        graphics.Clear(Color.Gray);
                    }
                }
                return placeholder;
            }
        }

        /// <summary>
        /// gz returns the shared bitmap typed as Image, so a caller needs a cast to use it as a
        /// Bitmap, but it is the same object that the named properties return.
        /// </summary>
        public static Image gz() { return Placeholder; }

        /// <summary>
        /// These names differ only in what a caller asks for: each returns the single placeholder,
        /// so normal, over and down images all look alike.
        /// </summary>
        internal static Bitmap _null { get { return Placeholder; } }
        internal static Bitmap add_down { get { return Placeholder; } }
        internal static Bitmap add_normal { get { return Placeholder; } }
        internal static Bitmap add_normal_alt { get { return Placeholder; } }
        internal static Bitmap add_over { get { return Placeholder; } }
        internal static Bitmap bottom_down { get { return Placeholder; } }
        internal static Bitmap bottom_normal { get { return Placeholder; } }
        internal static Bitmap bottom_over { get { return Placeholder; } }
        internal static Bitmap draw_re_down { get { return Placeholder; } }
        internal static Bitmap draw_re_normal { get { return Placeholder; } }
        internal static Bitmap draw_re_over { get { return Placeholder; } }
        internal static Bitmap left_down { get { return Placeholder; } }
        internal static Bitmap left_normal { get { return Placeholder; } }
        internal static Bitmap left_over { get { return Placeholder; } }
        internal static Bitmap play_down { get { return Placeholder; } }
        internal static Bitmap play_normal { get { return Placeholder; } }
        internal static Bitmap play_over { get { return Placeholder; } }
        internal static Bitmap zoomdown_alt { get { return Placeholder; } }
        internal static Bitmap zoomdown_down { get { return Placeholder; } }
        internal static Bitmap zoomdown_normal { get { return Placeholder; } }
        internal static Bitmap zoomdown_over { get { return Placeholder; } }
        internal static Bitmap zoomup_alt { get { return Placeholder; } }
        internal static Bitmap zoomup_down { get { return Placeholder; } }
        internal static Bitmap zoomup_normal { get { return Placeholder; } }
        internal static Bitmap zoomup_over { get { return Placeholder; } }
    }
}
