using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Helpers;
using System.Linq;
using System.Data;


namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury zakupu.
    /// </summary>
    public class FakturyZakupuHelper
    {
        #region Konstruktory
        
        /// <summary>
        /// Domyślny konstruktor faktury zakupu.
        /// </summary>
        public FakturyZakupuHelper()
        {
        }

        #endregion 

        #region Metody statyczne
        
        /// <summary>
        /// Metoda sprawdza czy istnieje podany numer dokumentu dla kontrahenta.
        /// </summary>
        /// <param name="idKontrahenta">ID kontrahenta, dla którego ma być wykonana weryfikacja danych.</param>
        /// <param name="numerFakturySprzedawcy">Numer dokumentu nadany przez sprzedającego.</param>
        /// <returns>Metoda zwraca true jeśli istnieje podany numer dokumentu dla kontrahenta.</returns>
        public static bool IstniejeNumerKontrahenta(int idKontrahenta, string numerFakturySprzedawcy)
        {
            // Checks the seller's own number (NUMER_FAKTURY) for the supplier in ID_KONTRAHENTA.
            using (CBDConnectionBase bdConn = new CBDConnectionBase())
            {
                SqlParameter paramIdKontrahenta = new SqlParameter("@ID_KONTRAHENTA", idKontrahenta);
                SqlParameter paramNumerFYaktury = new SqlParameter("@NUMER_FAKTURY", numerFakturySprzedawcy);

                // A count greater than zero means the number is already recorded. A null result is
                // read as 0.
                return DataGettingHelper.ToInt(bdConn.ExecuteScalar(@"
SELECT 
	COUNT(FK_ZAKUP.ID)
FROM 
	FAKTURY_ZAKUPU FK_ZAKUP
WHERE
	FK_ZAKUP.ID_KONTRAHENTA = @ID_KONTRAHENTA
	AND FK_ZAKUP.NUMER_FAKTURY = @NUMER_FAKTURY;", new[] { paramIdKontrahenta, paramNumerFYaktury }), 0) > 0;
            }
        }

        /// <summary>
        /// Metoda sprawdza czy istnieje podany numer faktury dla wystawcy - firmy.
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu, dla którego ma być wykonana weryfikacja danych.</param>
        /// <param name="numerFaktury">Numer dokumentu.</param>
        /// <returns>Metoda zwraca true jeśli istnieje podany numer faktury dla wystawcy (kontrahenta).</returns>
        public static bool IstniejeNumerWlasny(int idPodmiotu, string numerFaktury)
        {
            // Unlike IstniejeNumerKontrahenta, this matches ID_WLASNY against the NUMER column,
            // which is the internal number.
            using (CBDBase bdConn = new CBDBase())
            {
                SqlParameter paramIdPodmiotu = new SqlParameter("@ID_PODMIOTU", idPodmiotu);
                SqlParameter paramNumerFYaktury = new SqlParameter("@NUMER_FAKTURY", numerFaktury);

                // A count greater than zero means the internal number is already taken for this
                // entity.
                return DataGettingHelper.ToInt(bdConn.ExecuteScalar(@"
SELECT 
	COUNT(FK_ZAKUP.ID)
FROM 
	FAKTURY_ZAKUPU FK_ZAKUP
WHERE
	FK_ZAKUP.ID_WLASNY = @ID_PODMIOTU
	AND FK_ZAKUP.NUMER = @NUMER_FAKTURY;", new[] { paramIdPodmiotu, paramNumerFYaktury }), 0) > 0;
            }
        }

        /// <summary>
        /// Zwraca numery korekt dla faktury o podanym ID.
        /// </summary>
        /// <param name="idFaktury">ID faktury, dla której mają zostać zwrócone korekty.</param>
        /// <returns>Metoda zwraca numery korekt.</returns>
        public static List<int> DajKorektyDoFaktury(int idFaktury)
        {
            using (NavBDKorektaFakturaZakupu nawKorekty = new NavBDKorektaFakturaZakupu())
            {
                // Collects the FAKTURA_ID of each correction to this purchase invoice.
                return nawKorekty.DajKorektyDoFaktury(idFaktury).Select(e => DataGettingHelper.ToInt(e["FAKTURA_ID"])).ToList();
            }
        }
        #endregion 
    }
}
