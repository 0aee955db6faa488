namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    /// How the V7M(2) declaration's calculated positions are filled: Auto computes and locks them,
    /// Manual leaves them to the user (as JPKV7MCalculationMode). The editor names Auto Automated.
    /// </summary>
    public enum JPKV7M2CalculationMode
    {
        Auto = 0,
        Manual = 1 << 0,
        Automated = Auto
    }
}
