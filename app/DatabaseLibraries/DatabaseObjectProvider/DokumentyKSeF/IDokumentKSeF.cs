/*
 * Describes a document as KSeF sees it: its type, number, XML version, displayed number and
 * status, plus a custom reference number that callers may set.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    public interface IDokumentKSeF
    {
        string DokumentTyp { get; }
        string DokumentNumer { get; }
        string WersjaXML { get; }
        string KSeFDisplayNumber { get; }
        bool IsCustomNumberAllowed { get; }
        string KSeFCustomReferenceNumber { get; set; }
        string KSeFStatus { get; }
    }
}
