/*
 * Implements ICustomFieldsPrinter once for every document type: Print and ExportToPdf each open a
 * Drukarnia inside a using block, which disposes it after the call. They cast the incoming
 * document to TDokument and hand it to the abstract Print overload with PrintPreview or
 * ExportToPdf. Subclasses only supply the type tag and that overload.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public abstract class CustomFieldsPrinter<TDokument> : ICustomFieldsPrinter where TDokument : IDokumentPolaDodatkowe
    {
        #region Constructors

        public CustomFieldsPrinter(PolaDodatkoweTypDokumentu typDokumentu)
        {
            TypDokumentu = typDokumentu;
        }

        #endregion Constructors

        #region Properties

        public PolaDodatkoweTypDokumentu TypDokumentu { get; }

        #endregion Properties

        #region Methods

        public void Print(IDokumentPolaDodatkowe dokument, int templateId)
        {
            using (var drukarnia = new Drukarnia(WaitMessage.Hide))
            {
                // The cast throws InvalidCastException when the runtime type of the passed
                // document is not TDokument, so each printer must only receive documents of its
                // own type; ExportToPdf relies on the same cast.
                Print(drukarnia, (TDokument)dokument, templateId, Drukarnia.PrintAction.PrintPreview);
            }
        }

        /// <summary>
        /// ExportFileName must be set before printing so the ExportToPdf action writes to fileName.
        /// </summary>
        public void ExportToPdf(IDokumentPolaDodatkowe dokument, int templateId, string fileName)
        {
            using (var drukarnia = new Drukarnia(WaitMessage.Hide))
            {
                drukarnia.ExportFileName = fileName;
                Print(drukarnia, (TDokument)dokument, templateId, Drukarnia.PrintAction.ExportToPdf);
            }
        }

        protected abstract void Print(Drukarnia drukarnia, TDokument dokument, int templateId, Drukarnia.PrintAction action);

        #endregion Methods
    }
}
