/*
 * Prints an RW document through Drukarnia.WydrukRW, passing its Dokument.Id.Value together with
 * the action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.DokumentRW.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class DokumentRWCustomFieldsPrinter : CustomFieldsPrinter<DokumentRW>
    {
        #region Constructors

        public DokumentRWCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.DokumentRW)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, DokumentRW dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukRW(dokument.Dokument.Id.Value, action, templateId);
        }

        #endregion Methods
    }
}
