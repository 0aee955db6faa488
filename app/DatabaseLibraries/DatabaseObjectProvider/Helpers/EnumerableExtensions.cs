/*
 * LINQ-style helpers: SkipLast drops the last items, and SumOrDefault adds up selected decimal
 * values with a fallback for an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> SkipLast<T>(this IEnumerable<T> enumerable, int n = 1)
        {
            // The ToArray call runs at the first enumeration, not when SkipLast is called.
            // Example: 5 items with n = 2 gives stopDex = 3, so the first 3 items are yielded.
            // When n is at least the length, nothing is yielded.
            var arr = enumerable.ToArray();
            var stopDex = arr.Length - n;

            for (int i = 0; i < stopDex; i++)
            {
                yield return arr[i];
            }
        }

        public static decimal SumOrDefault<T>(this IEnumerable<T> enumerable, System.Func<T, decimal> selector, decimal defaultValue = default(decimal))
        {
            // DefaultIfEmpty makes an empty sequence sum to defaultValue (0 unless another value
            // is given). A non-empty sequence sums its values and ignores defaultValue.
            return enumerable.Select(selector).DefaultIfEmpty(defaultValue).Sum();
        }
    }
}
