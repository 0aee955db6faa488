using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Helpers;
using System.Linq;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury końcowej.
    /// </summary>
    public class FakturyKoncoweHelper
    {
        #region Konstruktory
        
        /// <summary>
        /// Domyślny konstruktor faktury końcowej.
        /// </summary>
        public FakturyKoncoweHelper()
        {
        }

        #endregion 

        #region Metody statyczne
        
        /// <summary>
        /// Zwraca numery korekt dla faktury końcowej o podanym ID.
        /// </summary>
        /// <param name="idFaktury">ID faktury, dla której mają zostać zwrócone korekty.</param>
        /// <returns>Metoda zwraca numery korekt.</returns>
        public static List<int> DajKorektyDoKoncowej(int idFaktury)
        {
            // Returns the FAKTURA_ID of each correction; the list is empty when there are none.
            using (NavBDKorektaFakturaKoncowa nawKorekty = new NavBDKorektaFakturaKoncowa())
            {
                return nawKorekty.DajKorektyDoKoncowej(idFaktury).Select(e => DataGettingHelper.ToInt(e["FAKTURA_ID"])).ToList();
            }
        }

        /// <summary>
        /// Funkcja sprawdza czy istnieją korekty do faktury końcowej.
        /// </summary>
        /// <param name="idFaktury">Numer ID faktury końcowej, która ma zostać sprawdzona.</param>
        /// <returns>Funkcja zwraca informację na temat istnienia korekty do faktury o podanym ID.</returns>
        public static bool IstniejeKorektaDoKoncowej(int idFaktury)
        {
            // Only checks whether a correction exists, without loading the corrections.
            using (NavBDKorektaFakturaKoncowa nawFaKorekty = new NavBDKorektaFakturaKoncowa())
            {
                return nawFaKorekty.IstniejeKorektaDoKoncowej(idFaktury);
            }
        }

        #endregion 
    }
}
