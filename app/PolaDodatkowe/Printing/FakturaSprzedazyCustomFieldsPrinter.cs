/*
 * Prints a sales invoice through Drukarnia.WydrukFakturaSprzedazy, tagged as
 * PolaDodatkoweTypDokumentu.FakturaSprzedazy. Dokument.ID, the base class's action and the
 * template id are passed along with three false flags that stay the same on every call.
 */
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class FakturaSprzedazyCustomFieldsPrinter : CustomFieldsPrinter<Faktura>
    {
        #region Constructors

        public FakturaSprzedazyCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.FakturaSprzedazy)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Faktura dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukFakturaSprzedazy(dokument.Dokument.ID, action, false, false, false, templateId);
        }

        #endregion Methods
    }
}
