namespace DatabaseLibraries.DatabaseObjectProvider.Zamowienia
{
    /// <summary>
    /// Columns of the order lines table BD_WierszeZamowienia (NavBDWierszeZamowienia).
    /// </summary>
    public static class T_PozycjeZamowienia
    {
        public const string F_ID_Pozycji = "WierszZamowieniaId";
        public const string F_GUID = "WierszZamowieniaGuid";
        public const string F_ID_Zamowienia = "ZamowienieId";
        public const string F_ID_Magazynu = "WierszZamowieniaMagazynId";
        public const string F_ID_Materialu = "WierszZamowieniaTowarId";
        public const string F_NazwaTowaru = "WierszZamowieniaTowarNazwa";
        public const string F_Opis = "WierszZamowieniaTowarOpis";
        public const string F_KodTowaru = "WierszZamowieniaTowarIndeks";
        public const string F_KodGTU = "WierszZamowieniaTowarKodGTU";
        public const string F_KodPKWiU = "WierszZamowieniaTowarKodPKWiU";
        public const string F_KodCN = "WierszZamowieniaTowarKodCN";
        public const string F_Jednostka = "WierszZamowieniaTowarJm";
        public const string F_Ilosc = "WierszZamowieniaTowarIloscLiczbowo";
        public const string F_IloscDostarczona = "WierszZamowieniaTowarIloscDostarczona";
        public const string F_Cena = "WierszZamowieniaTowarCenaNetto";
        public const string F_Rabat = "WierszZamowieniaTowarRabat";
        public const string F_VAT = "WierszZamowieniaTowarStawkaVat";
        public const string F_LiczOdCenBrutto = "WierszZamowieniaLiczOdCenBrutto";
        public const string F_Usuniety = "IsDeleted";
    }
}
