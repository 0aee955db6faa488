/*
 * Two existence checks differ both in key and in connection class. One matches a kontrahent id and
 * numerFakturySprzedawcy through CBDConnectionBase. The other matches a podmiot id and
 * numerFaktury through CBDBase. A third method lists row ids from NavBDKorektaFakturaZakupu, and
 * each data object is disposed before its method returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using BaseClasses.Sql;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class FakturyZakupuHelper
    {
        #region Metody

        public static bool IstniejeNumerKontrahenta(int idKontrahenta, string numerFakturySprzedawcy)
        {
            using (var bo = new CBDConnectionBase())
            {
                // The scalar is converted with 0 as the second argument to ToInt and compared with
                // zero, so for example a scalar of 2 gives true and 0 gives false.
                return DataGettingHelper.ToInt(bo.ExecuteScalar(SqlGenerator.FZ_ISTNIEJE_NUMER_FAKTURY_SPRZEDAWCY, new[]
                {
                    new SqlParameter(GenerateMessageBase.ID_KONTRAHENTA, idKontrahenta),
                    new SqlParameter(GenerateMessageBase.NUMER, numerFakturySprzedawcy)
                }), 0) > 0;
            }
        }


        public static bool IstniejeNumerWlasny(int idPodmiotu, string numerFaktury)
        {
            using (var bo = new CBDBase())
            {
                // Same rule as above, but the query filters on ID_PODMIOTU instead of
                // ID_KONTRAHENTA and uses a different SQL statement and connection class.
                return DataGettingHelper.ToInt(bo.ExecuteScalar(SqlGenerator.FZ_ISTNIEJE_NUMER, new[]
                {
                    new SqlParameter(GenerateMessageBase.ID_PODMIOTU, idPodmiotu),
                    new SqlParameter(GenerateMessageBase.NUMER, numerFaktury)
                }), 0) > 0;
            }
        }



        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaZakupu())
            {
                var dt = bo.DajKorektyDoFaktury(idFaktury);
                // ToList forces the projection while bo is still open, so every id is read before
                // disposal.
                return dt.Select(a => DataGettingHelper.ToInt(a[GenerateMessageBase.ID])).ToList();
            }
        }

        #endregion
    }
}
