namespace DatabaseLibraries
{
    /// <summary>
    /// Keys of the company's print settings read through UstawieniaHelper.GetValue (Drukarnia).
    /// </summary>
    public static class USTAWIENIA
    {
        public const string FirmaNaglowekWydruku = "FirmaNaglowekWydruku";
        public const string FirmaDrukujLogoFirmy = "FirmaDrukujLogoFirmy";
        public const string FirmaDrukujAdresFirmy = "FirmaDrukujAdresFirmy";
    }
}
