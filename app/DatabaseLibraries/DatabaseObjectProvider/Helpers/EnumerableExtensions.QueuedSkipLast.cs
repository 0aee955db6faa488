using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// LINQ helpers used by the data layer.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Usuwa n ostatnich (domyślnie 1) pozycji z podanej kolekcji.
        /// </summary>
        /// <typeparam name="T">Typ parametrczyny kolekcji.</typeparam>
        /// <param name="enumerable">Kolekcja w postaci IEnumerable</param>
        /// <param name="n">Liczba ostatnich elementów jakie ma zostać usunięta. Parametr opcjonalny, domyślnie wynosi 1.</param>
        /// <returns>Zwraca kolekcje bez ostania pozycji.</returns>
        public static IEnumerable<T> SkipLast<T>(this IEnumerable<T> enumerable, int n = 1)
        {
            // The queue holds n items, so each item is yielded only after n newer items have been
            // seen. Example: 1,2,3,4 with n=2 gives 1,2. With n=0 every item is yielded, and a
            // sequence of n items or fewer gives nothing.
            using (var enumerator = enumerable.GetEnumerator())
            {
                var queue = new Queue<T>();
                while (enumerator.MoveNext())
                {
                    queue.Enqueue(enumerator.Current);

                    if (queue.Count > n)
                        yield return queue.Dequeue();
                }
            }
        }

        /// <summary>
        /// For an empty sequence this returns defaultValue instead of 0, and a selector is not
        /// needed to get the result.
        /// </summary>
        public static decimal SumOrDefault<T>(this IEnumerable<T> enumerable, Func<T, decimal> selector, decimal defaultValue = 0)
        {
            return enumerable.Select(selector).DefaultIfEmpty(defaultValue).Sum();
        }
    }
}
