namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Interfejs dla pozycji dokumentów, dla których przyjmuje się, że będą okresowo przeliczane.
    /// Gdy w obsługiwanej klasie np. cena nie jest typu decimal to obsługa tego jest tylko po stronie
    /// getterów i setterów.
    /// </summary>
    public interface IWierszPrzeliczalny
    {
        /// <summary>
        /// Net, gross, pre- and post-discount values are stored side by side, so changing one
        /// requires recalculating the rest.
        /// </summary>
        decimal CenaBrutto { get; set; }

        decimal CenaBruttoPoRabacie { get; set; }

        decimal CenaNetto { get; set; }

        decimal CenaNettoPoRabacie { get; set; }

        int? IdMaterialu { get; set; }

        decimal Ilosc { get; set; }

        string KodGTU { get; set; }

        string KodPKWiU { get; set; }

        string KodCN { get; set; }

        string KodTowaru { get; set; }

        string NazwaTowaru { get; set; }

        string OpisTowaru { get; set; }

        string Jednostka { get; set; }

        /// <summary>
        /// Rabat is applied to the plain prices to give the PoRabacie values.
        /// </summary>
        decimal Rabat { get; set; }

        /// <summary>
        /// VAT is an integer rate, not a fraction.
        /// </summary>
        int VAT { get; set; }

        /// <summary>
        /// Wartosc fields are the line totals, price times Ilosc.
        /// </summary>
        decimal WartoscBrutto { get; set; }

        decimal WartoscBruttoPoRabacie { get; set; }

        decimal WartoscNetto { get; set; }

        decimal WartoscNettoPoRabacie { get; set; }
    }
}
