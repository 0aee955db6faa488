/*
 * Joins the custom-field list with the IDokument contract and exposes the underlying identifiable
 * document as Dokument.
 */
using BaseClasses.Interfaces.Entities;
namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public interface IDokumentPolaDodatkowe<TDokument> : IDokument<TDokument>, IDokumentPolaDodatkowe
        where TDokument : IIdentifiableDocument
    {
        TDokument Dokument { get; }
    }
}
