using System;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The payment demands register: the demand list, new and edited demands in the editor FakturyMain registers for IEdycjaWezwania.
    /// </summary>
    public class FWezwania : FListaDokumentow
    {
        private readonly NavBDWezwania bdWezwania;

        public FWezwania() : this(new NavBDWezwania())
        {
        }

        private FWezwania(NavBDWezwania zrodlo)
            : base(zrodlo, "Wezwania do zapłaty", new Guid("B1F5E2A4-7C3D-4F8E-A2B6-0D9C4E1F7A53"), "wezwanie",
                   "Numer", "NumerPelny", "Dłużnik", "DluznikNazwa", "Data wystawienia", "DataWystawienia", "Termin płatności", "TerminPlatnosci", "Wartość brutto", "WartoscBrutto")
        {
            bdWezwania = zrodlo;
        }

        protected override void Nowy()
        {
            PokazEdytor<IEdycjaWezwania>(e => e.DocumentNew());
        }

        protected override void Edytuj(int id)
        {
            PokazEdytor<IEdycjaWezwania>(e => e.DocumentEdit(id));
        }

        protected override void Usun(int id)
        {
            bdWezwania.DeleteRow(id);
        }
    }
}
