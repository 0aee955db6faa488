/*
 * Yields a sequence without its last ile items, lazily and in one pass, keeping at most ile items
 * in a queue.
 */
using System.Collections.Generic;
namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> SkipLast<T>(this IEnumerable<T> lista, int ile)
        {
            // A count of zero or less skips nothing and passes every item through.
            if (ile <= 0)
            {
                foreach (T item in lista)
                {
                    yield return item;
                }
                yield break;
            }
            Queue<T> bufor = new Queue<T>(ile);
            foreach (T item in lista)
            {
                // An item is released only once ile newer ones have been seen: with ile 2 and
                // items a, b, c, d, a comes out when c arrives and b when d arrives, leaving c and
                // d unyielded.
                if (bufor.Count == ile)
                {
                    yield return bufor.Dequeue();
                }
                bufor.Enqueue(item);
            }
        }
    }
}
