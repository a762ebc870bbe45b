namespace App.Resources;

internal static class ResourceBootstrap
{
    /// <summary>
    /// The program's own strings are kept hidden from a reader, and their table and its decoder are
    /// not part of this source, so every id gives an empty string.
    /// </summary>
    public static string GetCachedString(int id)
    {
        return string.Empty;
    }
}
