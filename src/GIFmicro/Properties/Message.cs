namespace GIFmicro.Properties
{
    /// <summary>
    /// The program's hidden message texts. Their table and its decoder are not part of this source,
    /// so each gives an empty string.
    /// </summary>
    internal static class Message
    {
        public static string ga() { return string.Empty; }
        public static string ft() { return string.Empty; }
        public static string fs() { return string.Empty; }
        public static string vb() { return string.Empty; }
        public static string fr() { return string.Empty; }
        public static string fq() { return string.Empty; }
        public static string fu() { return string.Empty; }
        public static string fv() { return string.Empty; }
    }
}
