/*
 * Prints a bill through Drukarnia.WydrukRachunku, passing its Dokument.ID together with the action
 * and template id chosen by the base class. The Rachunek type is named with its global:: path, and
 * the constructor tags this printer as PolaDodatkoweTypDokumentu.Rachunek.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class RachunekCustomFieldsPrinter : CustomFieldsPrinter<global::DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek>
    {
        #region Constructors

        public RachunekCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Rachunek)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, global::DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukRachunku(dokument.Dokument.ID, action, templateId);
        }

        #endregion Methods
    }
}
