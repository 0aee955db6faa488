/*
 * Flattens an exception chain into text: GetAllMessages walks InnerException links through the
 * lazy FromHierarchy iterator and joins the messages with line breaks. For example, an outer
 * exception with message A wrapping one with B gives A, a newline, then B.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonClasses.Helpers
{
    public static partial class ExceptionExtensions
    {
        public static string GetAllMessages(this Exception exception)
        {
            IEnumerable<string> result = exception.FromHierarchy(ex => ex.InnerException)
                                                    .Select(ex => ex.Message);

            return string.Join(Environment.NewLine, result);
        }

        public static IEnumerable<TSource> FromHierarchy<TSource>(this TSource source, Func<TSource, TSource> nextItem, Func<TSource, bool> canContinue)
        {
            for (var current = source; canContinue(current); current = nextItem(current))
            {
                yield return current;
            }
        }

        public static IEnumerable<TSource> FromHierarchy<TSource>(this TSource source, Func<TSource, TSource> nextItem) where TSource : class
        {
            // This class-constrained overload stops at the first null, so the walk ends after the
            // innermost exception.
            return FromHierarchy(source, nextItem, s => s != null);
        }
    }
}
