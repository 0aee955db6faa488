using System;

namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    /// <summary>
    /// One row of the sales VAT register.
    /// </summary>
    public class DanePozycjiRejestruVat
    {
        public string NumerDokumentu { get; set; }
        /// <summary>
        /// Only meaningful when Korekta is true.
        /// </summary>
        public string NumerKorygowanegoDokumentu { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string KontrahentKod { get; set; }
        public string KontrahentNip { get; set; }
        /// <summary>
        /// Used when the buyer is not registered for VAT.
        /// </summary>
        public string KontrahentNazwa { get; set; }                 // Imię i nazwisko lub nazwa firmy nabywcy, jeżeli nie podlega rejestracji na wypadek VAT
        public string KontrahentAdres { get; set; }                 // Adres nabywcy, jeżeli nie podlega rejestracji na wypadek VAT
        public bool Korekta { get; set; }                           // Określenie, czy dokument jest korektą.
        public FormaPlatnosci FormaPlatnosci { get; set; }
    }
}
