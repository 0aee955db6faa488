// Editor of an interest note, written for FakturyMain's registration (IEdycjaNotyOdsetkowej): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;

namespace FormEditOrder
{
    public partial class FEdycjaNotyOdsetkowej : FormEditCommon.FEdytorDokumentu<NotaOdsetkowa>, IEdycjaNotyOdsetkowej
    {
        protected override NotaOdsetkowa Wczytaj(int id) => NotaOdsetkowa.WczytajNote(id);
        protected override NotaOdsetkowa Nowy()
        {
            var d = new NotaOdsetkowa();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override NotaOdsetkowa Zapisz(NotaOdsetkowa d) => NotaOdsetkowa.ZapiszNote(d);
        protected override object Naglowek(NotaOdsetkowa d) => d.Dokument;
        protected override int Id(NotaOdsetkowa d) => d.Dokument.ID;
        protected override IList Pozycje(NotaOdsetkowa d) => d.Pozycje;

        public void DocumentCopy(int id) => Kopiuj(id, d => { d.Dokument.ID = 0; d.Dokument.Guid = System.Guid.NewGuid(); d.Dokument.NrDokumentu = null; });
    }
}
