// Editor of a sales invoice, written for FakturyMain's registration (IEdycjaFakturySprzedazy): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturySprzedazy : FormEditCommon.FEdytorDokumentu<Faktura>, IEdycjaFakturySprzedazy, BaseClasses.ILicenceValidableForm
    {
        protected override Faktura Wczytaj(int id) => Faktura.WczytajFakture(id);
        protected override Faktura Nowy()
        {
            var d = new Faktura();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override Faktura Zapisz(Faktura d) => Faktura.ZapiszFakture(d);
        protected override object Naglowek(Faktura d) => d.Dokument;
        protected override int Id(Faktura d) => d.Dokument.ID;
        protected override IList Pozycje(Faktura d) => d.Pozycje;

        public void DocumentCopy(int id) => Kopiuj(id, d => { d.Dokument.ID = 0; d.Dokument.Guid = System.Guid.NewGuid(); d.Dokument.NrDokumentu = null; });

        /// <summary>A new document for the project's contractor.</summary>
        public void CopyFromProjekt(int idProjektu)
        {
            DocumentNew();
            Dokument.Dokument.IDKontrahenta = DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WczytajProjekt(idProjektu).Dokument.IDKontrahenta;
            Pokaz(Dokument);
        }


        public void UtworzFaktureDoZlecenia(int idZlecenia)
        {
            var zlecenie = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie.WczytajZlecenie(idZlecenia);
            NowyZDokumentu(zlecenie.Dokument, zlecenie.Pozycje);
        }

        public void UtworzFaktureDoProformy(int idProformy)
        {
            var proforma = DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma.WczytajFakture(idProformy);
            NowyZDokumentu(proforma.Dokument, proforma.Pozycje);
        }

        public void UtworzFaktureDoZamowienia(DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow.ZamowienieTowaru zamowienie) => NowyZDokumentu(zamowienie.Dokument, zamowienie.Pozycje);


        public void UtworzFaktureDoWZ(int idWZ)
        {
            var wz = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ.WczytajDokument(idWZ);
            NowyZDokumentu(wz.Dokument, wz.Pozycje);
        }

        /// <summary>
        /// An invoice for the goods of a PZ: at the PZ's prices (CenyDokumentu) or at the goods' sale
        /// prices; the goods hold one sale price, which stands for the base and the other price.
        /// </summary>
        public void UtworzFaktureDoPZ(int idPZ, SprzedazPozycjeTowarow ceny)
        {
            var pz = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ.WczytajDokument(idPZ);
            NowyZDokumentu(pz.Dokument, pz.Pozycje);
            if (ceny == SprzedazPozycjeTowarow.CenyDokumentu) return;
            foreach (var pozycja in Dokument.Pozycje)
                if (pozycja.IdMaterialu > 0)
                {
                    var towar = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(pozycja.IdMaterialu.Value).Dokument;
                    pozycja.CenaNetto = towar.CenaSprzedazyNetto;
                    pozycja.CenaBrutto = towar.CenaSprzedazyBrutto;
                }
            Pokaz(Dokument);
        }

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.Dokument.IDPodmiotu;
    }
}
