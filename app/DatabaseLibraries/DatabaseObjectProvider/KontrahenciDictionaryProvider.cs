/*
 * Loads every contractor once, when the object is constructed, into an in-memory dictionary keyed
 * by Id and answers all lookups from that snapshot. Rows changed in the database later are not
 * seen by an existing instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class KontrahenciDictionaryProvider
    {
        #region Pola

        private Dictionary<int, CKontrahent> _data = new Dictionary<int, CKontrahent>();

        #endregion

        #region Konstruktorzy

        public KontrahenciDictionaryProvider()
        {
            using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
            {
                // With the page size at int.MaxValue, the first page holds every row, so one
                // FirstPage call loads the whole table.
                provider.PageSize = int.MaxValue;
                foreach (DataRow row in provider.FirstPage().Rows)
                {
                    var k = CKontrahent.UtworzDokument(row);
                    // Dictionary.Add throws if two rows share an Id.
                    this._data.Add(k.Id, k);
                }
            }
        }

        #endregion

        #region Metody

        public bool IstniejeKontrahent(int idKontrahenta)
        {
            return this._data.ContainsKey(idKontrahenta);
        }

        /// <summary>
        /// An unknown id returns null instead of throwing.
        /// </summary>
        public CKontrahent DajKontrahenta(int idKontrahenta)
        {
            if (this._data.ContainsKey(idKontrahenta))
            {
                return this._data[idKontrahenta];
            }
            return null;
        }

        public List<CKontrahent> DajKontrahentow()
        {
            // Each call builds a new list in the dictionary's enumeration order.
            return this._data.Select(p => p.Value).ToList();
        }

        #endregion
    }
}
