/*
 * Prints a receipt through Drukarnia.WydrukParagonu, passing its Dokument.ID together with the
 * action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.Paragon.
 */
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class ParagonCustomFieldsPrinter : CustomFieldsPrinter<Paragon>
    {
        #region Constructors

        public ParagonCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Paragon)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Paragon dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukParagonu(dokument.Dokument.ID, action, templateId);
        }

        #endregion Methods
    }
}
