using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseClasses.Helpers {
    public static class LinqHelper {

        /// <summary>
        /// Przeprowadza testy na każdym elemencie podanej kolekcji i zwraca informację,
        /// czy żaden z nich nie zakończył się pozytywnym rezultatem.
        /// </summary>
        public static bool NotExist<T>(this IEnumerable<T> collection, Func<T, bool> predicate) {
            return !collection.Any(predicate);
        }
    }
}
