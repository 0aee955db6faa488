/*
 * Prints a product card by handing the whole Towar object, not an id, to Drukarnia.WydrukTowaru
 * with the base class's action and template id; the constructor tags it as
 * PolaDodatkoweTypDokumentu.Towar.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class TowarCustomFieldsPrinter : CustomFieldsPrinter<Towar>
    {
        #region Constructors

        public TowarCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Towar)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Towar dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukTowaru(dokument, action, templateId);
        }

        #endregion Methods
    }
}
