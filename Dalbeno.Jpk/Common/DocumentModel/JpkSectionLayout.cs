namespace Dalbeno.Jpk.Common.DocumentModel
{
    /// <summary>
    /// Numbering starts at 1, so a zero value matches neither layout.
    /// </summary>
    public enum JpkSectionLayout
    {
        Form = 1,
        Table = 2,
        /// <summary>
        /// Fields shown as a grid of rows (FJpkBase's createGridSection) rather than as a form.
        /// </summary>
        Columns = 3
    }
}
