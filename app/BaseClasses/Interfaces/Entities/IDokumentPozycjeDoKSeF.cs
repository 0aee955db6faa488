using System.Collections.Generic;

namespace BaseClasses.Interfaces.Entities
{
    using Models.KSeF;

    /// <summary>
    /// Gwarantuje lepszą listę pozycji do KSeF
    /// </summary>
    public interface IDokumentPozycjeDoKSeF<TDokument>
        : IDokument<TDokument>, IDokumentDoKSeF<TDokument>, IDokumentDoKSeF
        where TDokument : IIdentifiableDocument
    {
        /// <summary>
        /// Gives a position list prepared for KSeF, beside the document and its KSeF data.
        /// </summary>
        List<PozycjaDoKSeF> PozycjeDoKSeF { get; }
    }
}
