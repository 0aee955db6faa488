namespace Dalbeno.Jpk.Common.LangResources
{
    /// <summary>
    /// The Polish names of the JPK_VAT(2) document, its groups and sections (the designer class of
    /// a resource file the first commit lacks): the subject's section holds its schema name, the
    /// rest their own names.
    /// </summary>
    public static class PropLangPolski
    {
        public const string JPKV7_2_nazwaSzablonu = nameof(JPKV7_2_nazwaSzablonu);
        public const string JPKV7_2_fileName = nameof(JPKV7_2_fileName);
        public const string JPKV7_2_Naglowek_grupy_Sekcja_Info_grupa = nameof(JPKV7_2_Naglowek_grupy_Sekcja_Info_grupa);
        public const string JPKV7_2_Naglowek_grupy_Sekcja_Info_PozycjaSzczegolowa_Label = nameof(JPKV7_2_Naglowek_grupy_Sekcja_Info_PozycjaSzczegolowa_Label);
        public const string JPKV7_2_Naglowek_grupy_Sekcja_Info_Razem_Label = nameof(JPKV7_2_Naglowek_grupy_Sekcja_Info_Razem_Label);
        public const string JPKV7_2_Sekcja_Metoda_I_II_nazwaSekcji = nameof(JPKV7_2_Sekcja_Metoda_I_II_nazwaSekcji);
        public const string JPKV7_2_Sekcja_Metoda_Ogolna_nazwaSekcji = nameof(JPKV7_2_Sekcja_Metoda_Ogolna_nazwaSekcji);
        public const string JPKV7_2_Sekcja_Metoda_Ogolna_bulk = nameof(JPKV7_2_Sekcja_Metoda_Ogolna_bulk);
        public const string JPKV7_2_Sekcja_Metoda_Ogolna_retail = nameof(JPKV7_2_Sekcja_Metoda_Ogolna_retail);
        public const string JPKV7_2_Sekcja_Metoda_Ogolna_bulkOwner = nameof(JPKV7_2_Sekcja_Metoda_Ogolna_bulkOwner);
        public const string JPKV7_2_Sekcja_Metoda_Ogolna_retailOwner = "Podmiot1";
    }
}
