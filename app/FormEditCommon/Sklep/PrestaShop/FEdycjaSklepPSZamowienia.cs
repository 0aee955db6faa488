// Editor of a PrestaShop order, written for FakturyMain's registration (IEdycjaSklepPSZamowienia): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace FormEditCommon.Sklep.PrestaShop
{
    public partial class FEdycjaSklepPSZamowienia : FormEditCommon.FEdytorDokumentu<ZamowieniePS>, IEdycjaSklepPSZamowienia
    {
        protected override ZamowieniePS Wczytaj(int id) => ZamowieniePS.WczytajZamowienie(id);
        protected override ZamowieniePS Nowy()
        {
            var d = new ZamowieniePS();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override ZamowieniePS Zapisz(ZamowieniePS d) => ZamowieniePS.ZapiszZamowienie(d);
        protected override object Naglowek(ZamowieniePS d) => d.Dokument;
        protected override int Id(ZamowieniePS d) => d.Dokument.ID;
        protected override IList Pozycje(ZamowieniePS d) => d.Pozycje;
    }
}
