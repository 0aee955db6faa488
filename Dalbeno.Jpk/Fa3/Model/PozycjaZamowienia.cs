namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// An order line (ZamowienieWiersz) of the FA(3) model.
    /// </summary>
    public class PozycjaZamowienia
    {
        public string DalbenoId { get; set; }

        /// <summary>
        /// The advance invoice of the order; JpkFa3.WierszeZamowien stamps it.
        /// </summary>
        public string NrFakturyZaliczkowej { get; set; }

        public string NazwaTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal NetPrice { get; set; }

        public decimal NetValue { get; set; }

        public decimal VatValue { get; set; }

        /// <summary>
        /// The rate as the schema's P_12Z writes it ("23", "8", "zw" ...).
        /// </summary>
        public string VatRate { get; set; }
    }
}
