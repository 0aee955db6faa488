using System;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The accounting notes register: the note list, new and edited notes in the editor FakturyMain registers for IEdycjaNotyKsiegowej.
    /// </summary>
    public class FNotyKsiegowe : FListaDokumentow
    {
        private readonly NavBDNotyKsiegowe bdNoty;

        public FNotyKsiegowe() : this(new NavBDNotyKsiegowe())
        {
        }

        private FNotyKsiegowe(NavBDNotyKsiegowe zrodlo)
            : base(zrodlo, "Noty księgowe", new Guid("9D2E7B41-5A6C-4B3F-8E17-C4F0A2D95E68"), "notę księgową",
                   "Numer", "NumerSkrot", "Odbiorca", "NazwaOdbiorcy", "Data wystawienia", "DataWystawienia", "Wartość", "Wartosc", "Należność", "Naleznosc")
        {
            bdNoty = zrodlo;
        }

        protected override void Nowy()
        {
            PokazEdytor<IEdycjaNotyKsiegowej>(e => e.DocumentNew());
        }

        protected override void Edytuj(int id)
        {
            PokazEdytor<IEdycjaNotyKsiegowej>(e => e.DocumentEdit(id));
        }

        protected override void Usun(int id)
        {
            bdNoty.UsunNote(id);
        }
    }
}
