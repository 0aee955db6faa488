/*
 * Static wrappers that each create a NavBDKorektaFakturaKoncowa for a single call, query it by one
 * id and dispose it before returning, so nothing is shared between calls.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class FakturyKoncoweHelper
    {
        #region Metody

        public static List<int> DajKorektyDoKoncowej(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaKoncowa())
            {
                var dt = bo.DajKorektyDoKoncowej(idFaktury);
                // ToList reads every row's ID column while bo is still open, so the returned list
                // is complete before bo is disposed.
                return dt.Select(a => DataGettingHelper.ToInt(a[GenerateMessageBase.ID])).ToList();
            }
        }


        public static bool IstniejeKorektaDoKoncowej(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaKoncowa())
                return bo.IstniejeKorektaDoKoncowej(idFaktury);
        }

        #endregion
    }
}
