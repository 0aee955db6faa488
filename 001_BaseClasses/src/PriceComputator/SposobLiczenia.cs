namespace BaseClasses.PriceComputator
{
    /// <summary>
    /// Sposob podejscia do liczenia wartosci stawek
    /// </summary>
    public enum SposobLiczenia
    {
        /// <summary>
        /// Net-based calculation is the zero default.
        /// </summary>
        PoCenachNetto = 0,
        PoCenachBrutto = 1,
        // The names the receipt and bill editors use for the same two ways.
        OdWartosciNetto = PoCenachNetto,
        OdWartosciBrutto = PoCenachBrutto,
        OdNetto = PoCenachNetto,
        OdCenNetto = PoCenachNetto,
        OdCenBrutto = PoCenachBrutto,
        LiczCenyNetto = PoCenachNetto,
        LiczCenyBrutto = PoCenachBrutto
    }
}
