/*
 * An int list backed by an array that doubles in size when full. Add appends a value and returns
 * its index, GetAt reads by index, and ToArray copies out only the filled part.
 */
using System;
using System.Reflection;

namespace App.Resources;

[DefaultMember("Item")]
internal sealed class IntList
{
    private int[] items;

    private int count;

    public int GetCount()
    {
        return this.count;
    }

    public int GetAt(int index)
    {
        return this.items[index];
    }

    public IntList()
    {
        this.items = new int[16];
    }

    public int Add(int value)
    {
        if (this.count == this.items.Length)
        {
            int[] grown = new int[this.count * 2];
            Array.Copy(this.items, 0, grown, 0, this.count);
            this.items = grown;
        }
        this.items[this.count] = value;
        // Returns the index before incrementing, so the first Add returns 0.
        return this.count++;
    }

    public int[] ToArray()
    {
        int[] result = new int[this.count];
        Array.Copy(this.items, 0, result, 0, this.count);
        return result;
    }
}
