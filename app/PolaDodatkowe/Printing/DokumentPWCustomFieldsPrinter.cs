/*
 * Prints a PW document through Drukarnia.WydrukPW, passing its Dokument.Id.Value together with the
 * action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.DokumentPW.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class DokumentPWCustomFieldsPrinter : CustomFieldsPrinter<DokumentPW>
    {
        #region Constructors

        public DokumentPWCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.DokumentPW)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, DokumentPW dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukPW(dokument.Dokument.Id.Value, action, templateId);
        }

        #endregion Methods
    }
}
