namespace DatabaseLibraries.Enums
{
    /// <summary>
    /// Chooses whether the issue date comes from the e-invoice system or from the document.
    /// </summary>
    public enum TypDatyWystawieniaKSeF
    {
        KSeFDataWystawienia = 0,
        DokumentDataWystawienia = 1,
        // The names the KSeF save dialog lists the two dates by.
        DataUzyskaniaAutoryzacji = KSeFDataWystawienia,
        DataWystawieniaDokumentu = DokumentDataWystawienia
    }
}
