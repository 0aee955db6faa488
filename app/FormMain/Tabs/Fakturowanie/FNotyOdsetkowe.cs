using System;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The interest notes register: the note list, new and edited notes in the editor FakturyMain registers for IEdycjaNotyOdsetkowej.
    /// </summary>
    public class FNotyOdsetkowe : FListaDokumentow
    {
        private readonly NavBDNotyOdsetkowe bdNoty;

        public FNotyOdsetkowe() : this(new NavBDNotyOdsetkowe())
        {
        }

        private FNotyOdsetkowe(NavBDNotyOdsetkowe zrodlo)
            : base(zrodlo, "Noty odsetkowe", new Guid("3C8A1F6E-2B4D-4E7A-9F05-6A1D8C3E2B94"), "notę odsetkową",
                   "Numer", "NumerSkrot", "Odbiorca", "NazwaOdbiorcy", "Data wystawienia", "DataWystawienia", "Odsetki", "Odsetki", "Do zapłaty", "DoZaplaty")
        {
            bdNoty = zrodlo;
        }

        protected override void Nowy()
        {
            PokazEdytor<IEdycjaNotyOdsetkowej>(e => e.DocumentNew());
        }

        protected override void Edytuj(int id)
        {
            PokazEdytor<IEdycjaNotyOdsetkowej>(e => e.DocumentEdit(id));
        }

        protected override void Usun(int id)
        {
            bdNoty.DeleteRow(id);
        }
    }
}
