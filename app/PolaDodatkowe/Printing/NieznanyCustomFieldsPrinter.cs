/*
 * Handles PolaDodatkoweTypDokumentu.Nieznany by implementing ICustomFieldsPrinter directly instead
 * of through the generic base. No Drukarnia is created and no cast is made, so any document, null
 * included, is accepted and ignored.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.Printing
{
    public class NieznanyCustomFieldsPrinter : ICustomFieldsPrinter
    {
        #region Properties

        public PolaDodatkoweTypDokumentu TypDokumentu { get; } = PolaDodatkoweTypDokumentu.Nieznany;

        #endregion Properties

        #region Methods

        public void Print(IDokumentPolaDodatkowe dokument, int templateId)
        {
            // do nothing
        }

        public void ExportToPdf(IDokumentPolaDodatkowe dokument, int templateId, string fileName)
        {
            // do nothing
        }

        #endregion Methods
    }
}
