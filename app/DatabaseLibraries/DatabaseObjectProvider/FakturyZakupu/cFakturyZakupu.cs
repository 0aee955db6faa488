namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
    /// <summary>
    /// Column names of the purchase-invoice row that CFakturaZakupu reads in UtworzDokument and
    /// writes in WriteRow. Each holds the name of the property it carries.
    /// </summary>
    public static class cFakturyZakupu
    {
        public const string GUID = "Guid";
        public const string ID = "IDFakturyZakupu";
        public const string NrDokumentu = "NrDokumentu";
        public const string NrDokumentuSprzedawcy = "NrDokumentuSprzedawcy";
        public const string NrOstatniGMR = "NrOstatniGMR";
        public const string FormatNumeru = "FormatNumeru";
        public const string IDPodmiotu = "IDPodmiotu";
        public const string IDKontrahenta = "IDKontrahenta";
        public const string IDOdbiorcy = "IDOdbiorcy";
        public const string IDKasy = "IDKasy";
        public const string IDFlagi = "IDFlagi";
        public const string MiejsceWystawienia = "MiejsceWystawienia";
        public const string DataOtrzymania = "DataOtrzymania";
        public const string DataWystawienia = "DataWystawienia";
        public const string DataSprzedazy = "DataSprzedazy";
        public const string DataTerminZaplaty = "DataTerminZaplaty";
        public const string SposobZaplaty = "SposobZaplaty";
        public const string NazwaBanku = "NazwaBanku";
        public const string NumerKonta = "NumerKonta";
        public const string Oznaczenie = "Oznaczenie";
        public const string WartoscNetto = "WartoscNetto";
        public const string WartoscBrutto = "WartoscBrutto";
        public const string WartoscZaplacona = "WartoscZaplacona";
        public const string PozostaloDoZaplaty = "PozostaloDoZaplaty";
        public const string IDAutoKW = "IDAutoKW";
        public const string DokumentWystawil = "DokumentWystawil";
        public const string DokumentOdebral = "DokumentOdebral";
        public const string LiczOdCenBrutto = "LiczOdCenBrutto";
        public const string DokumentWydrukowany = "DokumentWydrukowany";
        public const string DokumentZamkniety = "DokumentZamkniety";
        public const string DokumentZaplacony = "DokumentZaplacony";
        public const string MaKorekte = "MaKorekte";
        public const string DokumentWyslanyMailem = "DokumentWyslanyMailem";
        public const string Usuniety = "Usuniety";
        public const string Informacje = "Informacje";
        public const string NrWyciaguBankowego = "NrWyciaguBankowego";
        public const string WalutaSymbol = "WalutaSymbol";
        public const string WalutaKurs = "WalutaKurs";
        public const string WalutaInfo = "WalutaInfo";
        public const string StanZaplaty = "StanZaplaty";
        public const string SprzedawcaNazwa = "SprzedawcaNazwa";
        public const string SprzedawcaAdres = "SprzedawcaAdres";
        public const string SprzedawcaNIP = "SprzedawcaNIP";
        public const string NabywcaNazwa = "NabywcaNazwa";
        public const string NabywcaAdres = "NabywcaAdres";
        public const string NabywcaNIP = "NabywcaNIP";
        public const string OdbiorcaNazwa = "OdbiorcaNazwa";
        public const string OdbiorcaAdres = "OdbiorcaAdres";
        public const string OdbiorcaNip = "OdbiorcaNIP";
        public const string PPLiczbaMiejsc = "LiczbaMiejscPP";
        public const string DCUserID = "DCUserID";
        public const string DCUserName = "DCUserName";
        public const string DCDate = "DCDate";
        public const string DMUserID = "DMUserID";
        public const string DMUserName = "DMUserName";
        public const string DMDate = "DMDate";
        public const string SzablonID = "SzablonID";
        public const string SzablonEtykietID = "SzablonEtykietID";
        public const string DrukTytul = "DrukTytul";
        public const string DrukUsunPodpisy = "DrukUsunPodpisy";
        public const string DrukUsunPrzeliczenie = "DrukUsunPrzeliczenie";
        public const string DrukPrzeliczKwotyNB = "DrukPrzeliczKwotyNB";
        public const string DrukPrzeliczKwotyVAT = "DrukPrzeliczKwotyVAT";
        public const string DodatkowePola = "DodatkowePola";
        public const string SplitPayment = "SplitPayment";
        public const string RachunekNazwaBanku = "RachunekNazwaBanku";
        public const string RachunekNumerKonta = "RachunekNumerKonta";
        public const string RachunekNumerKontaVAT = "RachunekNumerKontaVAT";
        public const string RachunekSWIFT = "RachunekSWIFT";
        public const string JpkKodyGTU = "JpkKodyGTU";
        public const string JpkKodyProcedur = "JpkKodyProcedur";
        public const string GuidLiniaNumeracji = "GuidLiniiNumeracji";
        public const string RodzajFakturyZakupu = "RodzajFakturyZakupu";
        public const string DataWystawieniaI = "DataWystawieniaInt";
        public const string DataSprzedazyI = "DataSprzedazyInt";
        public const string DataTerminZaplatyI = "DataTerminZaplatyInt";
        public const string DataOtrzymaniaI = "DataOtrzymaniaInt";
    }
}
