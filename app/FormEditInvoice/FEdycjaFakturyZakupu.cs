// Editor of a purchase invoice, written for FakturyMain's registration (IEdycjaFakturyZakupu): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyZakupu : FormEditCommon.FEdytorDokumentu<FakturaZakupu>, IEdycjaFakturyZakupu, BaseClasses.ILicenceValidableForm
    {
        protected override FakturaZakupu Wczytaj(int id) => FakturaZakupu.WczytajFakture(id);
        protected override FakturaZakupu Nowy()
        {
            var d = new FakturaZakupu();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override FakturaZakupu Zapisz(FakturaZakupu d) => FakturaZakupu.ZapiszFakture(d);
        protected override object Naglowek(FakturaZakupu d) => d.Dokument;
        protected override int Id(FakturaZakupu d) => d.Dokument.ID;
        protected override IList Pozycje(FakturaZakupu d) => d.Pozycje;

        /// <summary>A new document for the project's contractor.</summary>
        public void CopyFromProjekt(int idProjektu)
        {
            DocumentNew();
            Dokument.Dokument.IDKontrahenta = DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WczytajProjekt(idProjektu).Dokument.IDKontrahenta;
            Pokaz(Dokument);
        }


        public void UtworzFaktureDoZamowienia(DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow.ZamowienieTowaru zamowienie) => NowyZDokumentu(zamowienie.Dokument, zamowienie.Pozycje);


        public void UtworzFaktureDoPZ(int idPZ)
        {
            var pz = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ.WczytajDokument(idPZ);
            NowyZDokumentu(pz.Dokument, pz.Pozycje);
        }

        /// <summary>A new purchase invoice from the lines of another one.</summary>
        public void UtworzFaktureDoFaktury(int idFaktury)
        {
            var faktura = FakturaZakupu.WczytajFakture(idFaktury);
            NowyZDokumentu(faktura.Dokument, faktura.Pozycje);
        }

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.Dokument.IDPodmiotu;
    }
}
