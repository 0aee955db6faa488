/*
 * Tells whether a list or an array holds at least one element; both overloads throw
 * ArgumentNullException for null instead of treating null as empty.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Common
{
    // https://stackoverflow.com/questions/15334196/linq-any-and-all-statements-on-an-empty-collection
    // https://docs.microsoft.com/en-us/dotnet/api/system.linq.enumerable.all?view=netframework-4.8
    // https://docs.microsoft.com/en-us/dotnet/api/system.linq.enumerable.any?view=netframework-4.8
    internal static class EnumerableHelper
    {
        internal static bool NotEmpty<T>(List<T> source)
        {
            if (source == null)
                throw new ArgumentNullException();

            // Reads Count directly, so nothing is enumerated, and a list with zero items returns
            // false.
            return source.Count != 0;
        }


        internal static bool NotEmpty<T>(T[] source)
        {
            if (source == null)
                throw new ArgumentNullException();

            return source.Length != 0;
        }
    }
}
