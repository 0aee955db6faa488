/*
 * Prints a document's custom fields with a given template id or exports them to a PDF file;
 * TypDokumentu names the document type the printer serves.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public interface ICustomFieldsPrinter
    {
        PolaDodatkoweTypDokumentu TypDokumentu { get; }
        void Print(IDokumentPolaDodatkowe dokument, int templateId);
        void ExportToPdf(IDokumentPolaDodatkowe dokument, int templateId, string fileName);
    }
}
