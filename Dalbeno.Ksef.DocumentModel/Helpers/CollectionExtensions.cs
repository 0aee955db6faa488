using System.Collections.Generic;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Returns collection item at specified index or default value if collection does not contain item at specified position.
        /// </summary>
        public static T SafeGetItemAt<T>(this IList<T> items, int index)
        {
            // An index past the end yields default(T) instead of throwing. A negative index still
            // reaches the indexer.
            if (index > items.Count - 1)
                return default(T);

            return items[index];
        }

        /// <summary>
        /// Sets collection item to given value.
        /// If required fills gap in collection with empty objects of default values.
        /// </summary>
        /// <typeparam name="T">Type of collection item</typeparam>
        /// <param name="items">Collection to be filled</param>
        /// <param name="index">Position at which we want to place given item</param>
        /// <param name="item">Collection item to place in collection</param>
        public static void SafeSetItemAt<T>(this IList<T> items, int index, T item)
        {
            // An empty value beyond the current end is dropped, so the list is not grown just to
            // hold nothing. For strings, null and "" both count as empty.
            if (index > items.Count - 1 && (typeof(T) == typeof(string) ? string.IsNullOrEmpty(item?.ToString()) : item == null))
                return;
            // Gaps are padded with default(T). For example, setting index 3 on a 1-item list adds
            // items at 1 and 2 first.
            while (items.Count <= index)
                items.Add(default(T));
            items[index] = item;
        }
    }
}
