namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Column names KorektaZakupu reads and writes in the purchase-correction line rows
    /// (PozycjaKorekty) and in the link tables of NavBDKorektaFakturaZakupu and
    /// NavBDKorektaKorektaZakupu.
    /// </summary>
    public static class DBConstants
    {
        public static class FieldNames
        {
            public const string Status_WierszeKorektFakturDtb = "Rodzaj";
            public const string ID_Pozycji = "Guid";
            public const string ID_Pozycji_Pary = "GuidDoPary";
            public const string ID_Korekty_Faktur_Zakupu_Dtb = "idKorekty";
            public const string ID_Faktury_Do_Korekty_Korekty_Faktur_ZakDtb = "idFaktoryKorygowanej";
            public const string ID_Korekty_Do_Korekty_Korekty_Faktur_ZakDtb = "idKorektOryginalnej";
        }
    }
}
