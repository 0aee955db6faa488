/*
 * Tells whether a list holds any items, and throws ArgumentNullException for a null list rather
 * than returning false.
 */
using System;
using System.Collections.Generic;

    internal static class ListHelper
    {
        internal static bool HasItems<T>(List<T> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            return source.Count != 0;
        }
    }
