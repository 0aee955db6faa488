/*
 * Returns whether a list has any elements, throwing ArgumentNullException for a null list.
 */
using System;
using System.Collections.Generic;

internal static partial class CollectionHelpers
{
	internal static bool HasElements<T>(List<T> list)
	{
		if (list == null)
		{
			throw new ArgumentNullException();
		}
		return list.Count != 0;
	}
}
