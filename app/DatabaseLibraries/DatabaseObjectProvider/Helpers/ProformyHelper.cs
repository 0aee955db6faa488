/*
 * Gives short static lookups for pro forma documents: the ID of the pro forma linked to an invoice
 * or to a receipt, whether a pro forma number is already taken within a subject, and an invoice
 * number. Every call opens and disposes its own data object or connection.
 */
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class ProformyHelper
    {
        public static int? DajIdProformyDoFaktury(int idFakturyDoProformy)
        {
            using (var bdFakturyProforma = new NavBDFakturyProforma())
                return bdFakturyProforma.DajIdProformyDoFaktury(idFakturyDoProformy);
        }

        public static int? DajIdProformyDoParagonu(int idParagonuDoProformy)
        {
            using (var bdFakturyProforma = new NavBDFakturyProforma())
                return bdFakturyProforma.DajIdProformyDoParagonu(idParagonuDoProformy);
        }

        #region Sprawdzenie istnieje proforma
        /// <summary>
        /// Sprawdza czy istnieje proforma o podanym numerze
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu</param>
        /// <param name="numer">Wpisany numer proformy</param>
        /// <returns></returns>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // ToInt with a default of 0 turns a missing row into 0, so the method is true only
            // when a row with this subject ID and number exists.
            using (var cbdConnection = new CBDConnectionBase())
                return DataGettingHelper.ToInt(cbdConnection.ExecuteScalar("Select 1 from BD_ProformaNaglowek where IDPodmiot = @IDPodmiot and Numer = @Numer",
                    new[] { new SqlParameter("@IDPodmiot", idPodmiotu), new SqlParameter("@Numer", numer) }), 0) > 0;
        }
        #endregion

        public static string DajNumerFaktury(int idFaktury)
        {
            return NavBDFakturyProforma.PobierzNumerFaktury(idFaktury);
        }
    }
}
