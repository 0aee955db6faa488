// Editor of an order that advance invoices are issued to, written for FakturyMain's registration (IEdycjaZamowieniaDoZaliczki): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace FormEditInvoice
{
    public partial class FEdycjaZamowienia : FormEditCommon.FEdytorDokumentu<CZamowienie>, IEdycjaZamowieniaDoZaliczki
    {
        protected override CZamowienie Wczytaj(int id) => Zamowienie.DajZamowienie(id);
        protected override CZamowienie Nowy()
        {
            var d = new CZamowienie();
            d.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override CZamowienie Zapisz(CZamowienie d) => Zamowienie.ZapiszZamowienie(d);
        protected override object Naglowek(CZamowienie d) => d;
        protected override int Id(CZamowienie d) => d.ID;
        protected override IList Pozycje(CZamowienie d) => d.Pozycje;
    }
}
