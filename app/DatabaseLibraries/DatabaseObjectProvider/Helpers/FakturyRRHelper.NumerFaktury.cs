using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Helpers;


namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury RR.
    /// </summary>
    public class FakturyRRHelper
    {
        #region Konstruktory
        
        /// <summary>
        /// Domyślny konstruktor faktury RR.
        /// </summary>
        public FakturyRRHelper()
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
            // Same exact-number check as for the other invoice types, run against FAKTURY_RR for
            // this contractor.
            using (CBDConnectionBase bdConn = new CBDConnectionBase())
            {
                SqlParameter paramIdPodmiotu = new SqlParameter("@ID_PODMIOTU", idPodmiotu);
                SqlParameter paramNumer = new SqlParameter("@NUMER_FAKTURY", numer);

                // A null scalar is read as 0, so the number is treated as unused.
                return DataGettingHelper.ToInt(bdConn.ExecuteScalar(@"
SELECT 
	COUNT(FK_RR.ID)
FROM 
	FAKTURY_RR FK_RR
WHERE
	FK_RR.ID_KONTR = @ID_PODMIOTU
	AND FK_RR.NUMER_FAKTURY = @NUMER_FAKTURY;", new[] { paramIdPodmiotu, paramNumer }), 0) > 0;
            }
        }
        #endregion
    }
}
