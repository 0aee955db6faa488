/*
 * Prints a proforma invoice through Drukarnia.WydrukFakturaProforma, passing its Dokument.ID
 * together with the action and template id chosen by the base class; the constructor tags this
 * printer as PolaDodatkoweTypDokumentu.FakturaProforma.
 */
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class FakturaProformaCustomFieldsPrinter : CustomFieldsPrinter<FakturaProforma>
    {
        #region Constructors

        public FakturaProformaCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.FakturaProforma)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, FakturaProforma dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukFakturaProforma(dokument.Dokument.ID, action, templateId);
        }

        #endregion Methods
    }
}
