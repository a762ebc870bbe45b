/*
 * Holds two HashNode references and a static lookup that maps seven listed integers to fixed
 * negative codes.
 */
namespace App.Resources;

internal sealed class SymbolTable
{
    internal HashNode primary;

    internal HashNode secondary;

    internal static int Transform(int value)
    {
        switch (value)
        {
        case 44:
            return -6;
        case 51:
            return -22;
        case 53:
            return -25;
        case 47:
            return -11;
        case 49:
            return -29;
        case 46:
            return -4;
        case 59:
            return -7;
        // Any other input yields -1.
        default:
            return -1;
        }
    }
}
