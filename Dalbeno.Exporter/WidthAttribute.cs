/*
 * Attribute holding an integer width, read back through GetWidth.
 */
using System;

sealed class WidthAttribute : Attribute
{
    readonly int _width;

    internal WidthAttribute(int width)
    {
        _width = width;
    }

    internal int GetWidth()
    {
        return _width;
    }
}
