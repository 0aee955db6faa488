using System.Data.SqlClient;
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Lookups of employees by ID.
    /// </summary>
    public class PracownicyHelper
    {
        #region Sprawdzenie pracownika
        /// <summary>
        /// Sprawdza czy istnieje pracownik na podstawie ID
        /// </summary>
        /// <param name="idPracownika">ID pracownika</param>
        public static bool IstniejePracownik(int idPracownika)
        {
            // The query yields 1 when a row exists; a missing row gives the default 0, so the
            // result is false.
            using (var cbdConnection = new CBDConnectionBase())
                return DataGettingHelper.ToInt(cbdConnection.ExecuteScalar("select 1 from BD_Pracownicy" +
                                                                          " where ID = @ID",
                    new[] { new SqlParameter("@ID", idPracownika) }), 0) == 1;
        }
        #endregion

        #region Pracownik
        /// <summary>
        /// Wczytuje obiekt pracownika na podstawie ID pracownika
        /// </summary>
        /// <param name="id">ID pracownika</param>
        public static CPracownik Pracownik(int id)
        {
            // Builds the employee object from the row returned for this ID.
            using (var pracownicyBd = new CBDPracownicy())
                return CPracownik.UtworzDokument(pracownicyBd.DajPracownik(id));
        }
        #endregion
    }
}
