/*
 * Returns a list's first element, or the type's default for an empty list; a null list throws
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;

internal static partial class CollectionHelpers
{
    internal static T FirstOrDefaultItem<T>(List<T> list)
    {
        if (list == null)
        {
            throw new ArgumentNullException();
        }
        if (list.Count > 0)
        {
            return list[0];
        }
        return default(T);
    }
}
