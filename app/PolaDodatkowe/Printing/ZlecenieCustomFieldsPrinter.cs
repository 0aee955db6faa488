/*
 * Prints a work order through Drukarnia.WydrukZlecenie, passing its Dokument.ID together with the
 * action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.Zlecenie.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class ZlecenieCustomFieldsPrinter : CustomFieldsPrinter<Zlecenie>
    {
        #region Constructors

        public ZlecenieCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Zlecenie)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Zlecenie dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukZlecenie(dokument.Dokument.ID, action, templateId);
        }

        #endregion Methods
    }
}
