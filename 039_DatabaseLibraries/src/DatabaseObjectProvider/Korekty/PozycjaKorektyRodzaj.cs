namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Marks whether a correction line holds original or corrected values.
    /// </summary>
    public enum PozycjaKorektyRodzaj
    {
        ORYGINAL = 0,
        KOREKTA = 1
    }
}
