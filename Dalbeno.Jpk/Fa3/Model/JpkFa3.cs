using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Fa3.Model;

namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// Root of the invoice audit file: header, reporting company, invoices, orders and tax rates.
    /// All collections start out empty.
    /// </summary>
    public class JpkFa3
    {
        public JpkFa3()
        {
            this.Naglowek = new Naglowek();
            this.Podmiot = new Podmiot();
            this.Faktury = new List<Faktura>();
            this.Zamowienia = new List<Zamowienie>();
            this.StawkiPodatku = new StawkiPodatku();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public List<Faktura> Faktury { get; set; }

        public List<Zamowienie> Zamowienia { get; set; }

        public StawkiPodatku StawkiPodatku { get; set; }

        /// <summary>
        /// Wszystkie wiersze faktur w modelu (dostęp do nich pomocny podczas walidacji).
        /// </summary>
        internal List<PozycjaFaktury> WierszeFaktur
        {
            // Do każdej pozycji przypisujemy numer faktury VAT, w której są.
            get { return this.Faktury.SelectMany(o => { o.Pozycje.ForEach(p => p.NrFaktury = o.NrFaktury); return o.Pozycje; }).ToList(); }
        }

        /// <summary>
        /// Each read builds a new list. As a side effect, it overwrites NrFakturyZaliczkowej on
        /// every order line with its order's value. The configurator depends on this to group the
        /// lines.
        /// </summary>
        internal List<PozycjaZamowienia> WierszeZamowien
        {
            // Do każdej pozycji przypisujemy numer faktury zaliczkowej, w której są.
            get { return this.Zamowienia.SelectMany(o => { o.Pozycje.ForEach(p => p.NrFakturyZaliczkowej = o.NrFakturyZaliczkowej); return o.Pozycje; }).ToList(); }
        }

        /// <summary>
        /// Podsumowanie w polu RazemBrutto faktury
        /// </summary>
        internal decimal SumaRazemBrutto
        {
            // Returns 0 when there are no invoices.
            get { return this.Faktury.Sum(f => f.RazemBrutto); }
        }

        /// <summary>
        /// Podsumowanie w polu WartoscNetto pozycji faktur
        /// </summary>
        internal decimal SumaWartoscNetto
        {
            // Goes through WierszeFaktur, so each read also stamps NrFaktury onto every invoice
            // line and rebuilds the list.
            get { return this.WierszeFaktur.Sum(x => x.WartoscNetto); }
        }

        /// <summary>
        /// Podsumowanie w polu WartoscBrutto zamówień
        /// </summary>
        internal decimal SumaWartoscBrutto
        {
            // Returns 0 when there are no orders.
            get { return this.Zamowienia.Sum(x => x.WartoscBrutto); }
        }
    }
}
