namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// Manual is a bit flag value, so the enum can be tested with bitwise checks; Auto as zero is
    /// the default. The editor's payment tab also offers the actual (Rzeczywiste) and the cash
    /// (Kasowe) method; both leave the calculated fields editable, as Manual does.
    /// </summary>
    public enum JPKV7KCalculationMode
    {
        Auto = 0,
        Manual = 1 << 0,
        Rzeczywiste = 1 << 1,
        Kasowe = 1 << 2
    }
}
