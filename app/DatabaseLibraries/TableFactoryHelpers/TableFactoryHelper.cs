using System;
using System.Collections.Generic;

namespace DatabaseLibraries.TableFactoryHelpers {
    /// <summary>
    /// Uniwersalne i generyczne metody pomocnicze dla grup tabel
    /// </summary>
    internal static class TableFactoryHelper {

        /// <summary>
        /// Testuje czy lista nie jest pusta
        /// </summary>
        /// <typeparam name="T">Typ listy</typeparam>
        /// <param name="dictionaryL">Lista do sprawdzenia</param>
        /// <returns>true jesli lista nie jest pusta</returns>
        internal static bool DictionaryListNotEmpty<T>(List<T> dictionaryL) {
            // Null throws instead of counting as empty, so callers that treat null as empty must
            // check for it first.
            if(dictionaryL == null) {
                throw new ArgumentNullException();
            }
            return dictionaryL.Count != 0;
        }
    }
}
