namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// A document report that prints an "original" and/or "copy" title; the flags are set from the
    /// document's print options before the report is shown.
    /// </summary>
    public interface IOriginalCopy
    {
        bool TitlePrintCopy { get; set; }

        bool TitlePrintOriginal { get; set; }
    }

    /// <summary>
    /// A document report that can also print the "duplicate" title.
    /// </summary>
    public interface IOriginalCopyDuplicate
    {
        bool TitlePrintDuplicate { get; set; }
    }

    /// <summary>
    /// Marks a document report that carries a transfer form (a sales invoice or bill).
    /// </summary>
    public interface IDrukPrzelewu
    {
    }
}
