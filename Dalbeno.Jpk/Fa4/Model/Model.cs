using System.Collections.Generic;

namespace Dalbeno.Jpk.Fa4.Model
{
    /// <summary>
    ///     Пункт закупки/заказа
    /// </summary>
    public class PozycjaZamowienia
    {
        /// <summary>
        ///     Идентификатор из Dalbeno (каждый уникален)
        /// </summary>
        public string DalbenoId { get; set; }

        /// <summary>
        ///     Номер фактуры, к которой привязан заказ
        /// </summary>
        public string NrFakturyZaliczkowej { get; set; }

        /// <summary>
        ///     Product name
        /// </summary>
        public string NazwaTowaru { get; set; }

        /// <summary>
        ///     Unit [unit]
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        ///     Quantity [decimal]
        /// </summary>
        public decimal Ilosc { get; set; }

        /// <summary>
        ///     Netto value of 1 unit
        /// </summary>
        public decimal NetPrice { get; set; }

        /// <summary>
        ///     Netto value
        /// </summary>
        public decimal NetValue { get; set; }

        /// <summary>
        ///     VAT value
        /// </summary>
        public decimal VatValue { get; set; }

        /// <summary>
        ///     VAT rate
        /// </summary>
        public string VatRate { get; set; }
        /// <summary>
        /// Tax rate applied under the OSS procedure, held separately from the string VatRate so a
        /// numeric rate can be carried alongside the rate label.
        /// </summary>
        public decimal StawkaPodatkuOSS { get; set; }
    }

    /// <summary>
    /// Default VAT rates keyed by id 1 to 5; each instance starts with the same defaults and can be
    /// changed per file.
    /// </summary>
    public class StawkiPodatku
    {
        public StawkiPodatku()
        {
            // Rates are fractions, not percentages: 0.23 means 23%, so a net value of 100.00 gives
            // VAT of 23.00.
            Stawka1 = 0.23M;
            Stawka2 = 0.08M;
            Stawka3 = 0.05M;
            // Rates 4 and 5 both default to zero; callers that need different values must set them
            // after construction.
            Stawka4 = 0.0M;
            Stawka5 = 0.0M;
        }

        /// <summary>
        ///     VAT rate id=1
        /// </summary>
        public decimal Stawka1 { get; set; }

        /// <summary>
        ///     VAT rate id=2
        /// </summary>
        public decimal Stawka2 { get; set; }

        /// <summary>
        ///     VAT rate id=3
        /// </summary>
        public decimal Stawka3 { get; set; }

        /// <summary>
        ///     VAT rate id=4
        /// </summary>
        public decimal Stawka4 { get; set; }

        /// <summary>
        ///     VAT rate id=5
        /// </summary>
        public decimal Stawka5 { get; set; }
    }

    public class Zamowienie
    {
        public Zamowienie()
        {
            // Starts with an empty list so items can be added without a null check; a setter can
            // still replace it with null.
            Pozycje = new List<PozycjaZamowienia>();
        }

        /// <summary>
        ///     Идентификатор из Dalbeno (каждый уникален)
        /// </summary>
        public string DalbenoId { get; set; }

        /// <summary>
        ///     Номер фактуры, к которой привязан заказ
        /// </summary>
        public string NrFakturyZaliczkowej { get; set; }

        /// <summary>
        /// Gross order value.
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        public List<PozycjaZamowienia> Pozycje { get; set; }
    }
}
