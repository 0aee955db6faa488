/*
 * Row of a document summary listing, where one instance pairs a document and its counterparty with
 * a single goods line. Identifiers, descriptive codes, prices, quantity, discount, values and
 * currency sit side by side as plain auto-properties. The class implements IWierszPrzeliczalny
 * only through these members, and it is the base of the order listing row.
 */
using System.Windows.Forms;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;

namespace FormMain.Dialogi
{
    public class PozycjaZestawieniaDokumentow : IWierszPrzeliczalny
    {
        public PozycjaZestawieniaDokumentow()
        {
        }

        public int IdDokumentu { get; set; }

        public int IdKontrahenta { get; set; }

        /// <summary>
        /// Nullable, so a row can exist with no flag set; DataSprzedazy and IdMaterialu below are
        /// nullable for the same reason.
        /// </summary>
        public int? IdFlagi { get; set; }

        public string RodzajDokumentu { get; set; }

        public string NumerDokumentu { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string OpiekunKontrahenta { get; set; }

        public System.DateTime DataWystawienia { get; set; }

        public System.DateTime? DataSprzedazy { get; set; }

        public int? IdMaterialu { get; set; }

        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        public string KodTowaru { get; set; }

        public string Jednostka { get; set; }

        /// <summary>
        /// Each price and value keeps its own stored figure, and the setters do not recompute
        /// WartoscNetto from CenaNetto and Ilosc or apply Rabat.
        /// </summary>
        public decimal CenaNetto { get; set; }

        public decimal CenaNettoPoRabacie { get; set; }

        public decimal CenaBrutto { get; set; }

        public decimal CenaBruttoPoRabacie { get; set; }

        public decimal Ilosc { get; set; }

        public decimal Rabat { get; set; }

        public int VAT { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscNettoPoRabacie { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscBruttoPoRabacie { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        /// <summary>
        /// Holds a CMaterial object next to IdMaterialu, but nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public CMaterial Towar { get; set; }
    }
}
