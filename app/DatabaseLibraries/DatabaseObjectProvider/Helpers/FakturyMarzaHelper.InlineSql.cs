using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses;
using System.Linq;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury VAT marża.
    /// </summary>
    public class FakturyMarzaHelper
    {
        #region Konstruktory

        /// <summary>
        /// Domyślny konstruktor faktury VAT marża.
        /// </summary>
        public FakturyMarzaHelper()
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
            // The check is an exact match on the contractor and the number. COUNT greater than
            // zero means the number is already used.
            using (CBDConnectionBase bdConn = new CBDConnectionBase())
            {
                SqlParameter paramIdPodmiotu = new SqlParameter("@ID_PODMIOTU", idPodmiotu);
                SqlParameter paramNumer = new SqlParameter("@NUMER_FAKTURY", numer);

                // A null scalar is read as 0 and gives false.
                return DataGettingHelper.ToInt(bdConn.ExecuteScalar(@"
SELECT 
	COUNT(FK_SP.ID)
FROM 
	FAKTURY_MARZA FK_SP
WHERE
	FK_SP.ID_KONTR = @ID_PODMIOTU
	AND FK_SP.NUMER_FAKTURY = @NUMER_FAKTURY;", new[] { paramIdPodmiotu, paramNumer }), 0) > 0;
            }
        }

        /// <summary>
        /// Zwraca numery korekt dla faktury VAT marża o podanym ID.
        /// </summary>
        /// <param name="idFaktury">ID faktury, dla której mają zostać zwrócone korekty.</param>
        /// <returns>Metoda zwraca numery korekt.</returns>
        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            // Collects the FAKTURA_ID of each correction to this margin invoice.
            using (NavBDKorektaFakturaMarza nawKorekty = new NavBDKorektaFakturaMarza())
            {
                return nawKorekty.DajKorektyDoFaktury(idFaktury).Select(e => DataGettingHelper.ToInt(e["FAKTURA_ID"])).ToList();
            }
        }
        #endregion

    }
}
