namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    /// <summary>
    /// Basis for computing VAT in the register: from net, from gross, or entered by hand.
    /// </summary>
    public enum SposobPrzeliczenia
    {
        OdNetto = 0,
        OdBrutto = 1,
        Recznie = 2,
        // Names 030's register printout and export use for the same values.
        Zaokraglenie = OdNetto,
        PrzeliczanieKaskadowe = OdBrutto,
        PrzeliczanieOddzielne = Recznie,
        Przeliczanie = OdNetto,
        Sumowanie = OdBrutto
    }
}
