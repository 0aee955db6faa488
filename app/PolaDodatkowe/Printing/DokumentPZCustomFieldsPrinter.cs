/*
 * Prints a PZ document through Drukarnia.WydrukPZ, passing its Dokument.Id.Value together with the
 * action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.DokumentPZ.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class DokumentPZCustomFieldsPrinter : CustomFieldsPrinter<DokumentPZ>
    {
        #region Constructors

        public DokumentPZCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.DokumentPZ)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, DokumentPZ dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukPZ(dokument.Dokument.Id.Value, action, templateId);
        }

        #endregion Methods
    }
}
