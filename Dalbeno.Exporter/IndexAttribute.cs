/*
 * Attribute holding an integer index, read back through GetIndex.
 */
using System;

sealed class IndexAttribute : Attribute
{
    readonly int _index;

    internal IndexAttribute(int index)
    {
        _index = index;
    }

    internal int GetIndex()
    {
        return _index;
    }
}
