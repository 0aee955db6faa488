/*
 * Loads every contractor once at construction and answers later lookups from that in-memory list,
 * so changes made in the database afterwards are not seen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class ContractorsDictionaryProvider
    {
        #region Fields

        private List<CKontrahent> kontrahenci = new List<CKontrahent>();

        #endregion Fields

        #region Constructor

        public ContractorsDictionaryProvider()
        {
            using (var db = new NavBDKontrahenci(""))
            {
                // PageSize is set to int.MaxValue so that FirstPage returns all rows as one page.
                db.PageSize = int.MaxValue;
                foreach (DataRow d in db.FirstPage().Rows)
                {
                    CKontrahent k = CKontrahent.UtworzDokument(d);
                    kontrahenci.Add(k);
                }
            }
        }

        #endregion Constructor

        #region Methods

        public List<CKontrahent> DajKontrahentow()
        {
            // Returns the internal list itself, so changes a caller makes to it affect later
            // NIPIstnieje lookups.
            return kontrahenci;
        }

        public bool NIPIstnieje(string nip, out CKontrahent kontrahent)
        {
            // Only digits are compared, so separators are ignored and "12-34" matches "1234".
            // Input with no digits returns false, and when several contractors match, the first
            // one in the list wins.
            string cleanedNip = ValidationHelper.ExtractDigits(nip);

            if (string.IsNullOrWhiteSpace(cleanedNip))
            {
                kontrahent = null;
                return false;
            }

            var result = kontrahenci.FirstOrDefault(t => ValidationHelper.ExtractDigits(t.Nip) == cleanedNip);

            if (result != null)
            {
                kontrahent = result;
                return true;
            }
            else
            {
                kontrahent = null;
                return false;
            }
        }

        #endregion Methods
    }
}
