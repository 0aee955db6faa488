// Editor of a final (after advance) invoice, written for FakturyMain's registration (IEdycjaFakturyKoncowej): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyKoncowej : FormEditCommon.FEdytorDokumentu<CFakturaKoncowa>, IEdycjaFakturyKoncowej, BaseClasses.ILicenceValidableForm
    {
        protected override CFakturaKoncowa Wczytaj(int id) => FakturaKoncowa.DajFaktureKoncowa(id);
        protected override CFakturaKoncowa Nowy() => new CFakturaKoncowa();
        protected override CFakturaKoncowa Zapisz(CFakturaKoncowa d) => FakturaKoncowa.ZapiszFakture(d);
        protected override object Naglowek(CFakturaKoncowa d) => d;
        protected override int Id(CFakturaKoncowa d) => d.ID;
        protected override IList Pozycje(CFakturaKoncowa d) => d.FakturyZaliczkowe;


        /// <summary>A new final invoice of the order, with the order and its advance invoices read in.</summary>
        public void NowaKoncowaDoZamowienia(System.Guid guidZamowienia)
        {
            DocumentNew();
            Dokument.GuidZamowienia = guidZamowienia;
            Dokument.WczytajZamowienieIFakturyZaliczkowe();
            Dokument.IDKontrahenta = Dokument.Zamowienie.IDKontrahenta;
            Dokument.IDPodmiotu = Dokument.Zamowienie.IDPodmiotu;
            Pokaz(Dokument);
        }

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.IDPodmiotu;
    }
}
