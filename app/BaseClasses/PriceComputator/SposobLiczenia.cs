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
        // Names 030's printouts and VAT register export use for the same two ways.
        Przeliczanie = PoCenachNetto,
        Sumowanie = PoCenachBrutto,
        BezWartosci = PoCenachNetto,
        ZWartoscia = PoCenachBrutto,
        // The names other forms use for the same two ways.
        OdCenyNetto = PoCenachNetto,
        OdCenyBrutto = PoCenachBrutto,
        Netto = PoCenachNetto,
        Brutto = PoCenachBrutto,
        LiczOdNetto = PoCenachNetto,
        LiczOdBrutto = PoCenachBrutto,
        // The names the receipt and bill editors use for the same two ways.
        OdWartosciNetto = PoCenachNetto,
        OdWartosciBrutto = PoCenachBrutto,
        OdNetto = PoCenachNetto,
        OdCenNetto = PoCenachNetto,
        OdCenBrutto = PoCenachBrutto,
        PoCenieNetto = PoCenachNetto,
        PoCenieBrutto = PoCenachBrutto,
        LiczCenyNetto = PoCenachNetto,
        LiczCenyBrutto = PoCenachBrutto
    }
}
