/*
 * Lazily walks a chain, yielding node, then next(node), and so on, and stops before the first node
 * canContinue rejects; nothing runs until the result is enumerated.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses.Helpers
{
    public static partial class ExceptionExtensions
    {
        public static IEnumerable<T> IterateWhile<T>(this T node, Func<T, T> next, Func<T, bool> canContinue)
        {
            while (canContinue(node))
            {
                yield return node;
                node = next(node);
            }
        }
    }
}
