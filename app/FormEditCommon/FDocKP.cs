// Editor of a KP (cash receipt) document, written for FakturyMain's registration (IEdycjaKP): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;

namespace FormEditCommon
{
    public partial class FDocKP : FormEditCommon.FEdytorDokumentu<DokumentKP>, IEdycjaKP
    {
        protected override DokumentKP Wczytaj(int id) => DokumentKP.WczytajDokument(id);
        protected override DokumentKP Nowy()
        {
            var d = DokumentKP.UtworzNowy();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            d.Dokument.IDKasy = BaseClasses.CCommonSettings.DomyslnaKasa;
            return d;
        }
        protected override DokumentKP Zapisz(DokumentKP d) => DokumentKP.Zapisz(d);
        protected override object Naglowek(DokumentKP d) => d.Dokument;
        protected override int Id(DokumentKP d) => d.Dokument.ID;

        public void PrintDocument(int id) => Drukuj(id);

        /// <summary>Printing goes through 030's Drukarnia (FDocKP.Drukuj.cs, out of the build until Drukarnia is in).</summary>
        partial void Drukuj(int id);
    }
}
