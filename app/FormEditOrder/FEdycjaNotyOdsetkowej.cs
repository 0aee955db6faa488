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
        /// <summary>Each line's interest: the amount due at the line's yearly rate for its days past due.</summary>
        protected override NotaOdsetkowa Zapisz(NotaOdsetkowa d)
        {
            foreach (var pozycja in d.Pozycje)
                pozycja.KwotaOdsetek = System.Math.Round(pozycja.KwotaZaleglosciBrutto * pozycja.StopaOdsetek / 100m * pozycja.LiczbaDniZaleglosci / 365m, 2);
            return NotaOdsetkowa.ZapiszNote(d);
        }
        protected override object Naglowek(NotaOdsetkowa d) => d.Dokument;
        protected override int Id(NotaOdsetkowa d) => d.Dokument.ID;
        protected override IList Pozycje(NotaOdsetkowa d) => d.Pozycje;

        public void DocumentCopy(int id) => Kopiuj(id, d => { d.Dokument.ID = 0; d.Dokument.Guid = System.Guid.NewGuid(); d.Dokument.NrDokumentu = null; });

        /// <summary>
        /// A new note for the sales invoices given: a line each, with the amount still due from the
        /// payment date until today; the rate is entered on the line.
        /// </summary>
        public void WystawNoteDoFaktur(int[] idFaktur)
        {
            DocumentNew();
            foreach (int idFaktury in idFaktur)
            {
                var faktura = DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.WczytajFakture(idFaktury).Dokument;
                Dokument.Dokument.IDKontrahenta = faktura.IDKontrahenta;
                Dokument.Pozycje.Add(new PozycjaNotyOdsetkowej
                {
                    GuidNoty = Dokument.Dokument.Guid,
                    IDFaktury = idFaktury,
                    NazwaDokumentu = faktura.NrDokumentu,
                    DataWystawieniaDokumentu = faktura.DataWystawienia,
                    TerminPlatnosci = faktura.DataTerminZaplaty,
                    DataZaleglosciOd = faktura.DataTerminZaplaty,
                    DataZaleglosciDo = System.DateTime.Today,
                    LiczbaDniZaleglosci = (int)(System.DateTime.Today - faktura.DataTerminZaplaty.Date).TotalDays,
                    WartoscDokumentu = faktura.WartoscBrutto,
                    KwotaZaleglosciBrutto = faktura.PozostaloDoZaplaty,
                    KwotaPozostalaBrutto = faktura.PozostaloDoZaplaty
                });
            }
            Pokaz(Dokument);
        }

    }
}
