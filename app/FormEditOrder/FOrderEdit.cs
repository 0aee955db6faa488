// Editor of a service order (zlecenie), written for FakturyMain's registration (IEdycjaZlecenia): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;

namespace FormEditOrder
{
    public partial class FOrderEdit : FormEditCommon.FEdytorDokumentu<Zlecenie>, IEdycjaZlecenia
    {
        protected override Zlecenie Wczytaj(int id) => Zlecenie.WczytajZlecenie(id);
        protected override Zlecenie Nowy()
        {
            var d = new Zlecenie();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override Zlecenie Zapisz(Zlecenie d) => Zlecenie.ZapiszZlecenie(d);
        protected override object Naglowek(Zlecenie d) => d.Dokument;
        protected override int Id(Zlecenie d) => d.Dokument.ID;
        protected override IList Pozycje(Zlecenie d) => d.Pozycje;

        public void DocumentCopy(int id) => Kopiuj(id, d => { d.Dokument.ID = 0; d.Dokument.Guid = System.Guid.NewGuid(); d.Dokument.NrDokumentu = null; });

        /// <summary>A new document for the project's contractor.</summary>
        public void CopyFromProjekt(int idProjektu)
        {
            DocumentNew();
            Dokument.Dokument.IDKontrahenta = DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WczytajProjekt(idProjektu).Dokument.IDKontrahenta;
            Pokaz(Dokument);
        }
    }
}
