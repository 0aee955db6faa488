/*
 * Records one disclosure of personal data as a recipient, a scope and a date; the date is
 * nullable, so an entry can be printed without one.
 */
using System;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Odbiorca danych osobowych
    /// </summary>
    public class PozycjaOdbiorcyDanychOsobowych
    {
        private DateTime? data_udostepnienia;
        private string odbiorca;
        private string zakres;
        public PozycjaOdbiorcyDanychOsobowych() { }

        public DateTime? DataUdostepnienia { get => data_udostepnienia; set => data_udostepnienia = value; }
        public string Odbiorca { get => odbiorca; set => odbiorca = value; }
        public string Zakres { get => zakres; set => zakres = value; }
    }
}
