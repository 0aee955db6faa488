/*
 * Reports whether a list has any items, throwing ArgumentNullException on null.
 */
using System.Collections.Generic;

static class ListChecks
{
    internal static bool HasItems<T>(List<T> list)
    {
        if (list == null)
            throw new System.ArgumentNullException();

        return list.Count != 0;
    }
}
