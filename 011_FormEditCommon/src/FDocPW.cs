// Editor of a PW (internal receipt) document, written for FakturyMain's registration (IEdycjaPW): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;

namespace FormEditCommon
{
    public partial class FDocPW : FormEditCommon.FEdytorDokumentu<DokumentPW>, IEdycjaPW
    {
        protected override DokumentPW Wczytaj(int id) => DokumentPW.WczytajDokument(id);
        protected override DokumentPW Nowy() => DokumentPW.UtworzNowy();
        protected override DokumentPW Zapisz(DokumentPW d) => DokumentPW.Zapisz(d);
        protected override object Naglowek(DokumentPW d) => d.Dokument;
        protected override int Id(DokumentPW d) => d.Dokument.Id.Value;
        protected override IList Pozycje(DokumentPW d) => d.Pozycje;
    }
}
