// Editor of a KW (cash payment) document, written for FakturyMain's registration (IEdycjaKW): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;

namespace FormEditCommon
{
    public partial class FDocKW : FormEditCommon.FEdytorDokumentu<DokumentKW>, IEdycjaKW
    {
        protected override DokumentKW Wczytaj(int id) => DokumentKW.WczytajDokument(id);
        protected override DokumentKW Nowy()
        {
            var d = DokumentKW.UtworzNowy();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            d.Dokument.IDKasy = BaseClasses.CCommonSettings.DomyslnaKasa;
            return d;
        }
        protected override DokumentKW Zapisz(DokumentKW d) => DokumentKW.Zapisz(d);
        protected override object Naglowek(DokumentKW d) => d.Dokument;
        protected override int Id(DokumentKW d) => d.Dokument.ID;

        public void PrintDocument(int id) => Drukuj(id);

        /// <summary>Printing goes through 030's Drukarnia (FDocKW.Drukuj.cs, out of the build until Drukarnia is in).</summary>
        partial void Drukuj(int id);
    }
}
