/*
 * Prints a payment demand by handing the whole Wezwanie object, not an id, to the Drukarnia.Print
 * overload with the base class's action and template id; the constructor tags it as
 * PolaDodatkoweTypDokumentu.WezwanieDoZaplaty.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Wezwania;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class WezwanieDoZaplatyCustomFieldsPrinter : CustomFieldsPrinter<Wezwanie>
    {
        #region Constructors

        public WezwanieDoZaplatyCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.WezwanieDoZaplaty)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Wezwanie dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.Print(dokument, action, templateId);
        }

        #endregion Methods
    }
}
