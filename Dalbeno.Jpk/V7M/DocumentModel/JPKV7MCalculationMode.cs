namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// Manual is a bit flag value, so the enum can be tested with bitwise checks; Auto as zero is
    /// the default.
    /// </summary>
    public enum JPKV7MCalculationMode
    {
        Auto = 0,
        Manual = 1 << 0,
        // The V7M editor's column (24) choice: automatic calculation from net or from gross
        // amounts. The document knows no such difference: both are its automatic mode.
        NETTO = Auto,
        BRUTTO = Auto
    }
}
