/*
 * Loads every contractor once when the object is built and keeps them in memory, so later lookups
 * search that list instead of querying the database again.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class ContractorsDictionaryProvider
    {
        /// <summary>
        /// Filled only by the constructor. DajKontrahentow returns this same list, so changes a
        /// caller makes to it are seen here as well.
        /// </summary>
        private List<CKontrahent> allCnt = new List<CKontrahent>();

        public ContractorsDictionaryProvider()
        {
            // With a page size of int.MaxValue, the single FirstPage call returns every row the
            // navigator selects.
            using (var nav = new NavBDKontrahenci(string.Empty){ PageSize = int.MaxValue})
            {
                foreach (DataRow dr in nav.FirstPage().Rows)
                {
                    allCnt.Add(CKontrahent.UtworzDokument(dr));
                }
            }
        }

        public List<CKontrahent> DajKontrahentow()
        {
	        return allCnt;
        }

        public bool NIPIstnieje(string nip, out CKontrahent kontrahent)
        {
            // The input and each stored Nip both go through ExtractDigits before comparison, so
            // punctuation does not matter. If no digits remain, no search runs. Only the first
            // match is returned.
            var extractedNip = ValidationHelper.ExtractDigits(nip);

            if (string.IsNullOrWhiteSpace(extractedNip))
            {
                kontrahent = null;
                return false;
            }

            var kon = allCnt.FirstOrDefault(k => ValidationHelper.ExtractDigits(k.Nip) == extractedNip);
            if (kon != null)
            {
                kontrahent = kon;
                return true;
            }
            kontrahent = null;
            return false;
        }
    }
}
