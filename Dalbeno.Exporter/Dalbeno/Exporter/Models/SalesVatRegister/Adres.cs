namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    /// <summary>
    /// Counterparty address for the VAT register. The Polish comments describe each field; fields
    /// may be null where a part of the address does not exist.
    /// </summary>
    public class Adres
    {
        public string Gmina { get; set; }       // Nazwa gminy, w ktrej konkretnie zlokalizowany jest dany punkt towarowy kontrahenta.
        /// <summary>
        /// Two-letter EU country code, for example PL.
        /// </summary>
        public string KodKraju { get; set; }    // Kody pastw tworzcych UE - ISO 3166, na przykad PL.
        public string KodPocztowy { get; set; } // Kod pocztowy punktu towarowego.
        public string Miejscowosc { get; set; } // Nazwa miejscowoci, w ktrej konkretnie zlokalizowany jest dany punkt towarowy kontrahenta nabywcy lub sprzedawcy.
        public string NrDomu { get; set; }      // Nr domu.
        public string NrLokalu { get; set; }    // Nr lokalu.
        public string Poczta { get; set; }      // Nazwa urzdu pocztowego.
        public string Powiat { get; set; }      // Nazwa powiatu, w ktrej konkretnie zlokalizowany jest dany punkt towarowy kontrahenta nabywcy lub sprzedawcy.
        public string Ulica { get; set; }       // Nazwa ulicy, przy ktrej konkretnie zlokalizowany jest dany punkt towarowy kontrahenta nabywcy lub sprzedawcy.
        public string Wojewodztwo { get; set; } // Nazwa wojewdztwa, w ktrym konkretnie zlokalizowany jest dany punkt towarowy kontrahenta nabywcy lub sprzedawcy.
    }
}
