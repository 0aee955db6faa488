namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
    /// <summary>
    /// Column names of the FakturyRR table that CFakturaRR reads and writes.
    /// </summary>
    internal static class FakturyTableDescription
    {
        internal const string GUID = "uIDNaglowka";
        internal const string ID = "iIDNaglowka";
        internal const string NrDokumentu = "sNumer";
        internal const string NrOstatniGMR = "NrOstatniGMR";
        internal const string FormatNumeru = "FormatNumeru";
        internal const string IDPodmiotu = "iIDPodmiotu";
        internal const string IDKontrahenta = "iIDKontrahenta";
        internal const string IDKasy = "IDKasy";
        internal const string IDFlagi = "IDFlagi";
        internal const string MiejsceWystawienia = "MiejsceWystawienia";
        internal const string DataWystawienia = "dDataWyst";
        internal const string DataZakupu = "dDataSprzed";
        internal const string DataTerminuZaplaty = "dDataTermin";
        internal const string SposobZaplaty = "sSrodekPlat";
        internal const string WartoscNetto = "cWartoscNetto";
        internal const string WartoscBrutto = "cWartoscBrutto";
        internal const string WartoscZaplacona = "WartoscZaplacona";
        internal const string PozostaloDoZaplaty = "PozostaloDoZaplaty";
        internal const string LiczOdCenBrutto = "LiczOdCenBrutto";
        internal const string IDAutoKW = "IDAutoKW";
        internal const string Wystawil = "Wystawil";
        internal const string Odebral = "Odebral";
        internal const string DokumentWydrukowany = "DokumentWydrukowany";
        internal const string DokumentZamkniety = "DokumentZamkniety";
        internal const string DokumentZaplacony = "DokumentZaplacony";
        internal const string DokumentWyslanyMailem = "bWyslanaMailem";
        internal const string DokumentWyslanyPoczta = "DokumentWyslanyPoczta";
        internal const string MaKorekte = "MaKorekte";
        internal const string Usuniety = "Usuniety";
        internal const string Informacje = "sUwagi";
        internal const string NrWyciaguBankowego = "sNrWyjBank";
        internal const string WalutaSymbol = "WalutaSymbol";
        internal const string WalutaKurs = "WalutaKurs";
        internal const string WalutaInfo = "WalutaInfo";
        internal const string StanZaplaty = "StanZaplaty";
        internal const string NabywcaNazwa = "NabywcaNazwa";
        internal const string NabywcaAdres = "NabywcaAdres";
        internal const string NabywcaNIP = "NabywcaNIP";
        internal const string SprzedNazwa = "SprzedNazwa";
        internal const string SprzedAdres = "SprzedAdres";
        internal const string SprzedNIP = "SprzedNIP";
        internal const string SprzedPESEL = "SprzedPESEL";
        internal const string SprzedDowodNumer = "SprzedDowodNumer";
        internal const string SprzedDowodData = "SprzedDowodData";
        internal const string SprzedDowodWydanyPrzez = "SprzedDowodWydanyPrzez";
        internal const string SprzedNazwaBanku = "SprzedNazwaBanku";
        internal const string SprzedKonto = "SprzedKonto";
        internal const string DCUserID = "DCUserID";
        internal const string DCUserName = "DCUserName";
        internal const string DCDate = "DCDate";
        internal const string DMUserID = "DMUserID";
        internal const string DMUserName = "DMUserName";
        internal const string DMDate = "DMDate";
        internal const string SzablonID = "SzablonID";
        internal const string SzablonEtykietID = "SzablonEtykietID";
        internal const string OdbiorcaNazwa = "OdbiorcaNazwa";
        internal const string OdbiorcaAdres = "OdbiorcaAdres";
        internal const string OdbiorcaNIP = "OdbiorcaNIP";
        internal const string JPK_GTU = "JPK_GTU";
        internal const string JPK_Procedury = "JPK_Procedury";
        internal const string GuidLiniiNumeracji = "uIDLiniiNumeracji";
    }
}
