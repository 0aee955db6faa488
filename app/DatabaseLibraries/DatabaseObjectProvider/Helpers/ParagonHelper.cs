/*
 * Looks up direct receipts (ParagonBezposrednie) in SQL: whether a receipt number already exists
 * for an entity, and which receipt is linked to an order. Each query opens its own
 * CBDConnectionBase inside a using block. Fetching a receipt's number is handed to NavBDParagony
 * instead.
 */
using BaseClasses.Interfaces.Entities;
using System.Data.SqlClient;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class ParagonHelper
    {
        //Puste Konstruktor aby można było utworzyc klasę inną niż static
        public ParagonHelper()
        {
        }

        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var DB = new CBDConnectionBase())
            {
                // The query selects the constant 1 for matching rows, so the result is true only
                // when a receipt with this number exists for this entity.
                return BaseClasses.Helpers.DataGettingHelper.ToInt(DB.ExecuteScalar("select 1 from ParagonBezposrednie where NrParagonu=@numer and IdPodmiotu=@idPodmiotu",
                new SqlParameter("@idPodmiotu", idPodmiotu),
                new SqlParameter("@numer", numer)), 0) > 0;
            }
        }

        public static int? DajParagonDoZlecenia(int idZlecenia)
        {
            using (var DB = new CBDConnectionBase())
            {
                // The nullable return lets callers tell an order that has no linked receipt.
                return BaseClasses.Helpers.DataGettingHelper.ToNullableInt(DB.ExecuteScalar("select ID from ParagonBezposrednie where ZlecenieID = @idZlecenia",
                new SqlParameter("@idZlecenia", idZlecenia)));
            }
        }

        public static string DajNumerParagonu(int idParagonu)
        {
            return NavBDParagony.PobierzNumerParagonu(idParagonu);
        }
    }
}
