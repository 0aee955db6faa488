using System;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The receipts register: the receipt list, new and edited receipts in the editor FakturyMain registers for IEdycjaParagonu.
    /// </summary>
    public class FParagony : FListaDokumentow
    {
        private readonly NavBDParagony bdParagony;

        public FParagony() : this(new NavBDParagony())
        {
        }

        private FParagony(NavBDParagony zrodlo)
            : base(zrodlo, "Paragony", new Guid("6E0C5D5B-3F0A-4E43-9C1E-5A0F1B7D2C41"), "paragon",
                   "Numer", ParagonConstans.NUMER_PARAGONU, "Data wystawienia", ParagonConstans.DATA_WYSTAWIENIA, "Netto", ParagonConstans.WARTOSC_NETTO, "Brutto", ParagonConstans.WARTOSC_BRUTTO)
        {
            bdParagony = zrodlo;
        }

        protected override void Nowy()
        {
            PokazEdytor<IEdycjaParagonu>(e => e.DocumentNew());
        }

        protected override void Edytuj(int id)
        {
            PokazEdytor<IEdycjaParagonu>(e => e.DocumentEdit(id));
        }

        protected override void Usun(int id)
        {
            bdParagony.UsunParagon(id);
        }
    }
}
