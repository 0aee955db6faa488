/*
 * Static lookups keyed by ids. A scalar query under CBDBase checks a numer against a podmiot id. A
 * NavBDKorektaFakturySprzedazy query lists linked row ids, and a static call returns the numer
 * string for one id. Each data object lives only for the call that creates it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using BaseClasses.Sql;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class FakturySprzedazyHelper
    {
        #region Metody

        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var bo = new CBDBase())
            {
                // Both values are passed as named SqlParameters rather than placed in the SQL
                // text. True results only when the converted scalar is above zero, so a scalar of
                // 1 gives true and 0 gives false.
                return DataGettingHelper.ToInt(bo.ExecuteScalar(SqlGenerator.F_ISTNIEJE_NUMER, new[]
                {
                    new SqlParameter(GenerateMessageBase.ID_PODMIOTU, idPodmiotu),
                    new SqlParameter(GenerateMessageBase.NUMER, numer)
                }), 0) > 0;
            }
        }


        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaSprzedazy())
            {
                var dt = bo.DajKorektyDoFaktury(idFaktury);
                // ToList reads the ID column of every row before bo is disposed.
                return dt.Select(a => DataGettingHelper.ToInt(a[GenerateMessageBase.ID])).ToList();
            }
        }

        public static string DajNumerFaktury(int idFaktury)
        {
            // No data object is created or disposed here; the work is left to a static method.
            return NavBDFakturySprzedazy.PobierzNumerFaktury(idFaktury);
        }

        #endregion
    }
}
