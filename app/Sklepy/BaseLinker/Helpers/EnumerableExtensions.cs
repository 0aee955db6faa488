/*
 * Splits a sequence into consecutive batches of a given size.
 */
using System.Collections.Generic;
using System.Linq;

namespace Sklepy.BaseLinker.Helpers
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<IEnumerable<T>> InSetsOf<T>(this IEnumerable<T> source, int size)
        {
            var i = 0;
            // The counter gives each item its position, so 5 items in sets of 2 become batches of
            // 2, 2 and 1. ToList runs the grouping once so the counter is not reused, and a size
            // of 0 throws DivideByZeroException.
            return source.GroupBy(x => i++ / size).ToList();
        }
    }
}
