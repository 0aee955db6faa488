namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// The advance invoice's order lines (NavBDFakZalFakturaZaliczkowaPozycjeZamowienia): the
    /// column that ties a line to its invoice.
    /// </summary>
    public static class FakturaZaliczkowaZPozycjamiZamowieniaVW
    {
        public static class GediKolumny
        {
            public const string GuidFakturyZkZamowieniem = "GuidFakturyZaliczkowej";
        }
    }
}
