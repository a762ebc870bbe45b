/*
 * Defines a binary tree node that carries a flag and a 16-bit code and links to left and right
 * children. It also has a static lookup that maps thirteen listed integers to fixed negative
 * codes.
 */
namespace App.Resources;

internal sealed class HashNode
{
    internal bool flagged;

    internal ushort code;

    internal HashNode left;

    internal HashNode right;

    internal static int MapCode(int value)
    {
        switch (value)
        {
        case 29:
            return -64;
        case 33:
            return -60;
        case 34:
            return -61;
        case 39:
            return -2;
        case 32:
            return -52;
        case 31:
            return -48;
        case 38:
            return -3;
        case 37:
            return -59;
        case 42:
            return -9;
        case 48:
            return -16;
        case 45:
            return -1;
        case 41:
            return -14;
        case 43:
            return -10;
        // Every other input gets this one shared value.
        default:
            return -15532033;
        }
    }
}
