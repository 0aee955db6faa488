namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Marks whether a correction line holds original or corrected values.
    /// </summary>
    public enum PozycjaKorektyRodzaj
    {
        ORYGINAL = 0,
        KOREKTA = 1,
        // The names PozycjaKorekty stores in its Rodzaj column ("NET" for the original lines,
        // "PODATKOWA" for the corrected ones).
        Netto = ORYGINAL,
        Podatkowa = KOREKTA
    }
}
