/*
 * Keeps two fixed tables of constants, 32 integers and 7 doubles, filled once when the class is
 * first touched, and returns an entry by its zero-based position.
 */
namespace App.Resources;

/// <summary>
/// The program's table of constants, read by index.
/// </summary>
internal static class ResourceTable
{
    private static readonly IntList ints = CreateInts();

    private static readonly double[] doubles = { 96.0, 1.0, 0, 0, 0, 0.5, 0.9 };

    private static IntList CreateInts()
    {
        IntList list = new IntList();
        foreach (int value in new int[] { 215, 0, 0, 2, 2, 1, 30, 5, 480, 48, 256, 2, 512, 0, 368, 120, 622, 40, 40, 45, 0, 90, 160, 70, 80, 230, 240, 40, 164, 168, 4, 0 })
        {
            list.Add(value);
        }
        return list;
    }

    public static int GetInt(int index)
    {
        return ints.GetAt(index);
    }

    public static double GetDouble(int index)
    {
        // An index outside 0 to 6 throws IndexOutOfRangeException.
        return doubles[index];
    }
}
