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
        // The names other forms use for the same two ways.
        OdCenyNetto = PoCenachNetto,
        OdCenyBrutto = PoCenachBrutto,
        Netto = PoCenachNetto,
        Brutto = PoCenachBrutto,
        LiczOdNetto = PoCenachNetto,
        LiczOdBrutto = PoCenachBrutto
    }
}
