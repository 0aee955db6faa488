using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Linq;
using System.Data;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla faktury zaliczkowej.
    /// </summary>
    public class FakturyZaliczkoweHelper
    {
        #region Konstruktory
        
        /// <summary>
        /// Domyślny konstruktor faktury zaliczkowej.
        /// </summary>
        public FakturyZaliczkoweHelper()
        {
        }

        #endregion 

        #region Metody statyczne
        
        /// <summary>
        /// Zwraca numery korekt dla faktury zaliczkowej o podanym ID.
        /// </summary>
        /// <param name="idFaktury">ID faktury zaliczkowej, dla której mają zostać zwrócone korekty.</param>
        /// <returns>Metoda zwraca numery korekt.</returns>
        public static List<int> DajKorektyDoZaliczki(int idFaktury)
        {
            using (NavBDKorektaFakturaZaliczkowa nawKorekty = new NavBDKorektaFakturaZaliczkowa())
            {
                // Collects the FAKTURA_ID of each correction to this advance invoice.
                return nawKorekty.DajKorektyDoZaliczki(idFaktury).Select(e => DataGettingHelper.ToInt(e["FAKTURA_ID"])).ToList();
            }
        }

        /// <summary>
        /// Zwraca ostatnią zaliczkę dla podanego zamówienia.
        /// </summary>
        /// <param name="guidZamowienia">GUID zamówienia, dla której ma zostać zaciągnięta zaliczka.</param>
        /// <returns>Metoda zwraca ostatnią zaliczkę dla zamówienia.</returns>
        public static CFakturaZaliczkowa DajOstatniaZaliczke(Guid guidZamowienia)
        {
            // The navigator is created with an empty string argument.
            using (NavBDFakZalFakturaZaliczkowa nawFakZal = new NavBDFakZalFakturaZaliczkowa(string.Empty))
            {
                // The order is found by its GUID. What comes back when the order has no advance
                // depends on DajOstatniaZaliczke.
                return nawFakZal.DajOstatniaZaliczke(guidZamowienia);
            }
        }

        /// <summary>
        /// Funkcja sprawdza czy istnieją korekty do faktury zaliczkowej.
        /// </summary>
        /// <param name="idFaktury">Numer ID faktury zaliczkowej, która ma zostać sprawdzona.</param>
        /// <returns>Funkcja zwraca informację na temat istnienia korekty do faktury zaliczkowej.</returns>
        public static bool IstniejeKorektaDoZaliczki(int idFaktury)
        {
            using (NavBDKorektaFakturaZaliczkowa nawFaKorekty = new NavBDKorektaFakturaZaliczkowa())
            {
                // Only checks whether a correction exists, without loading the corrections.
                return nawFaKorekty.IstniejeKorektaDoZaliczki(idFaktury);
            }
        }

        #endregion 
    }
}
