using System;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The bills register: the bill list, new and edited bills in the editor FakturyMain registers for IEdycjaRachunku.
    /// </summary>
    public class FRachunki : FListaDokumentow
    {
        private readonly NavBDRachunki bdRachunki;

        public FRachunki() : this(new NavBDRachunki())
        {
        }

        private FRachunki(NavBDRachunki zrodlo)
            : base(zrodlo, "Rachunki", new Guid("1FE6FB7B-1B52-41E5-9044-8326003FE08B"), "rachunek",
                   "Numer", "NrDokumentu", "Kontrahent", "NazwaPodmiotu", "Data wystawienia", "TerminWystawienia", "Data sprzedaży", "DataSprzedazy", "Termin płatności", "TerminPlatnosci")
        {
            bdRachunki = zrodlo;
        }

        protected override void Nowy()
        {
            PokazEdytor<IEdycjaRachunku>(e => e.DocumentNew());
        }

        protected override void Edytuj(int id)
        {
            PokazEdytor<IEdycjaRachunku>(e => e.DocumentEdit(id));
        }

        protected override void Usun(int id)
        {
            bdRachunki.UsunRachunek(id);
        }
    }
}
