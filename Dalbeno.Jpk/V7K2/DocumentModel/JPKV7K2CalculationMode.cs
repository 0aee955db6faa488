namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    /// <summary>
    /// How the V7K(2) declaration's calculated positions are filled: Auto computes and locks them,
    /// Manual leaves them to the user (as JPKV7MCalculationMode); the editor also offers the
    /// coefficient by dates or by rates.
    /// </summary>
    public enum JPKV7K2CalculationMode
    {
        Auto = 0,
        Manual = 1 << 0,
        Dates = 1 << 1,
        Rates = 1 << 2
    }
}
