namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// Manual is a bit flag value, so the enum can be tested with bitwise checks; Auto as zero is
    /// the default.
    /// </summary>
    public enum JPKV7MCalculationMode
    {
        Auto = 0,
        Manual = 1 << 0
    }
}
