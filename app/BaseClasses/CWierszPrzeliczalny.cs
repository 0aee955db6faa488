/*
 * Mutable data holder for one priced item line, with quantity, unit, product codes and names, a
 * discount, a whole-number VAT rate, and net and gross prices and totals before and after the
 * discount.
 */
using BaseClasses.Interfaces.Entities;
using System;
namespace BaseClasses
{
    public class CWierszPrzeliczalny : IWierszPrzeliczalny
    {
        public CWierszPrzeliczalny()
        {
            // Each new instance gets a fresh random Guid, so rows built without an explicit id
            // stay distinguishable; the public setter lets callers replace it.
            Guid = Guid.NewGuid();
        }

        public Guid Guid { get; set; }
        /// <summary>
        /// Nothing here is computed: prices, discount and totals are independent setters, so
        /// keeping them consistent is up to whoever fills them.
        /// </summary>
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }
        public int? IdMaterialu { get; set; }
        public decimal Ilosc { get; set; }
        public string Jednostka { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public string KodTowaru { get; set; }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
