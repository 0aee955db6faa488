namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// Manual is a bit flag value, so the enum can be tested with bitwise checks; Auto as zero is
    /// the default.
    /// </summary>
    public enum JPKV7KCalculationMode
    {
        Auto = 0,
        Manual = 1 << 0
    }
}
