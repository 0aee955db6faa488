using System.Collections.Generic;

namespace BaseClasses.Interfaces.Entities
{
    using DokumentyKSeF.Common;

    /// <summary>
    /// Transaction mappings are editable, while the VAT rate list for KSeF is derived and read
    /// only.
    /// </summary>
    public interface IDokumentDoKSeF
    {
        List<MapowanieTransakcjiKSeF> MapowanieTransakcji { get; set; }

        List<COpisStawki> StawkiDoKSeF { get; }
    }

    /// <summary>
    /// A document holder with its transaction mappings for KSeF.
    /// </summary>
    public interface IDokumentDoKSeF<TDokument> where TDokument : IIdentifiableDocument
    {
        TDokument Dokument { get; }

        List<MapowanieTransakcjiKSeF> MapowanieTransakcji { get; set; }
    }
}
