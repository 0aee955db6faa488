using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Helpers;
using System.Linq;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury sprzedaży.
    /// </summary>
    public class FakturySprzedazyHelper
    {
        #region Konstruktory
        
        /// <summary>
        /// Domyślny konstruktor faktury sprzedaży.
        /// </summary>
        public FakturySprzedazyHelper()
        {
        }

        #endregion 

        #region Metody statyczne
        
        /// <summary>
        /// Metoda sprawdza czy istnieje podany numer dokumentu dla wystawcy (kontrahenta).
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu, dla którego ma być wykonana weryfikacja danych.</param>
        /// <param name="numer">Numer dokumentu.</param>
        /// <returns>Metoda zwraca true jeśli istnieje podany numer dokumentu dla wystawcy (kontrahenta).</returns>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // This check uses CBDBase and not CBDConnectionBase.
            using (CBDBase bdConn = new CBDBase())
            {
                SqlParameter paramIdPodmiotu = new SqlParameter("@ID_PODMIOTU", idPodmiotu);
                SqlParameter paramNumer = new SqlParameter("@NUMER_FAKTURY", numer);

                // An exact match on ID_KONTR and NUMER_FAKTURY means the number already exists for
                // this contractor.
                return DataGettingHelper.ToInt(bdConn.ExecuteScalar(@"
SELECT 
	COUNT(FK_SPRZ.ID)
FROM 
	FAKTURY_SPRZEDAZY FK_SPRZ
WHERE
	FK_SPRZ.ID_KONTR = @ID_PODMIOTU
	AND FK_SPRZ.NUMER_FAKTURY = @NUMER_FAKTURY;", new SqlParameter[] { paramIdPodmiotu, paramNumer }), 0) > 0;
            }
        }

        /// <summary>
        /// Zwraca numery korekt dla faktury o podanym ID.
        /// </summary>
        /// <param name="idFaktury">ID faktury, dla której mają zostać zwrócone korekty.</param>
        /// <returns>Metoda zwraca numery korekt.</returns>
        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            using (NavBDKorektaFakturaSprzedazy nawKorekty = new NavBDKorektaFakturaSprzedazy())
            {
                // Collects the FAKTURA_ID of each correction to this sales invoice.
                return nawKorekty.DajKorektyDoFaktury(idFaktury).Select(e => DataGettingHelper.ToInt(e["FAKTURA_ID"])).ToList();
            }
        }

        /// <summary>
        /// Zwraca numer faktury sprzedaży.
        /// </summary>
        /// <param name="idFaktury">Id faktury sprzedaży, dla której ma zostać pobrany numer.</param>
        /// <returns>Numer faktury sprzedaży.</returns>
        public static string DajNumerFaktury(int idFaktury)
        {
            // Delegates to the navigator's static lookup.
            return NavBDFakturySprzedazy.PobierzNumerFaktury(idFaktury);
        }

        #endregion 
    }
}
