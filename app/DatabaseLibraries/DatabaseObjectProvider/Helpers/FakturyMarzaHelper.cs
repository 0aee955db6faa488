/*
 * Static lookups that each create their own data object for one call and dispose it afterwards.
 * One runs a scalar SQL query to check whether a numer is already taken for a podmiot id. The
 * other lists row ids obtained from NavBDKorektaFakturaMarza.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using BaseClasses.Sql;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class FakturyMarzaHelper
    {
        #region Metody

        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var bo = new CBDConnectionBase())
            {
                // The scalar goes through DataGettingHelper.ToInt with 0 as the second argument,
                // and only a result above zero gives true.
                return DataGettingHelper.ToInt(bo.ExecuteScalar(SqlGenerator.Fa_ISTNIEJE_NUMER, new[]
                {
                    new SqlParameter(GenerateMessageBase.ID_PODMIOTU, idPodmiotu),
                    new SqlParameter(GenerateMessageBase.NUMER, numer)
                }), 0) > 0;
            }
        }


        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaMarza())
            {
                var dt = bo.DajKorektyDoFaktury(idFaktury);
                // ToList materialises the ids before bo is disposed.
                return dt.Select(a => DataGettingHelper.ToInt(a[GenerateMessageBase.ID])).ToList();
            }
        }

        #endregion
    }
}
