namespace CommonClasses.Enums
{
    /// <summary>
    /// All comes first, so it is the default (0) value of a BarCodeType.
    /// </summary>
    public enum BarCodeType
    {
        All,
        DocumentIdentifier,
        EAN13,
        EAN8,
        UPC,
        Code128
    }
}
