namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    /// <summary>
    /// Columns of a project's income or cost entry row that CPozycjaPrzychoduKosztu reads and
    /// writes (as its other copy, CPozycjaPrzychoduKosztu.cs, names them).
    /// </summary>
    public static class CProjektyKolumny
    {
        public const string PozycjeID = "id";
        public const string PozycjeIDProjektu = "idprojektu";
        public const string PozycjeDokumentTyp = "doktyp";
        public const string PozycjeDokumentId = "DokID";
        public const string PozycjeDokumentNumer = "docnumer";
        public const string PozycjeDokumentData = "DocData";
        public const string PozycjeOpis = "opis";
        public const string PozycjeStawkaVat = "stawkavat";
        public const string PozycjeSposobLiczenia = "sposobliczenia";
        public const string PozycjeKwotaNetto = "KwotaNetto";
        public const string PozycjeKwotaVat = "KwotaVat";
        public const string PozycjeKwotaBrutto = "KwotaBrutto";
        public const string PozycjeKwotaNettoPLN = "KwotaNettoPLN";
        public const string PozycjeKwotaVatPLN = "KwotaVatPLN";
        public const string PozycjeKwotaBruttoPLN = "KwotaBruttoPLN";
        public const string PozycjeWalutaSymbol = "waluta";
        public const string PozycjeWalutaKurs = "WalutaKurs";
        public const string PozycjeDCUserID = "DCUserID";
        public const string PozycjeDCUserName = "DCUserName";
        public const string PozycjeDCDate = "DCDate";
    }
}
