namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Column names KorektaSprzedazy reads and writes: the correction row's key (as CKorektaSprzedazy
    /// reads it), its line rows (PozycjaKorekty) and the link tables of the NavBDKorekta*
    /// navigables.
    /// </summary>
    public static class DataId
    {
        public const string post_id = "ID";
        public const string guid = "Guid";
        public const string rodzajPozycjiKorekty = "Rodzaj";
        public const string idKorekty = "idKorekty";
        public const string idFaktury = "idFaktoryKorygowanej";
        public const string IDOriginalFaktury = "idFaktoryKorygowanej";
        public const string IDOriginalKorektaKorekty = "idKorektOryginalnej";
        public const string idRachunku = "idRachunku";
    }
}
