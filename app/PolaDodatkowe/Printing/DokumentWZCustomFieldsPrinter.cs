/*
 * Prints a WZ document through Drukarnia.WydrukWZ, passing its Dokument.Id.Value together with the
 * action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.DokumentWZ.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class DokumentWZCustomFieldsPrinter : CustomFieldsPrinter<DokumentWZ>
    {
        #region Constructors

        public DokumentWZCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.DokumentWZ)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, DokumentWZ dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukWZ(dokument.Dokument.Id.Value, action, templateId);
        }

        #endregion Methods
    }
}
