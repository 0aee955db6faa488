namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu, który powinien posiadać informacje na temat numeru rachunku w walucie VAT.
    /// </summary>
    public interface IDokumentKontoNowe
    {
        /// <summary>
        /// Numer rachunku w walucie VAT.
        /// </summary>
        string RachunekNumerKontaVAT { get; set; }

        /// <summary>
        /// Opcjonalny NR SWIFT.
        /// </summary>
        string RachunekSWIFT { get; set; }

        /// <summary>
        /// Nazwa banku.
        /// </summary>
        string RachunekNazwaBanku { get; set; }

        /// <summary>
        /// Numer rachunku bankowego.
        /// </summary>
        string RachunekNumerKonta { get; set; }

        /// <summary>
        /// Informuje czy sprzedawca zastosował metodę podzielonej płatności.
        /// </summary>
        bool SplitPayment { get; set; }
    }
}
