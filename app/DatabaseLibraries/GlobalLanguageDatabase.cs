namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names and the statements of the orders, attachment files, invoice payments
    /// and matched bank statement items navigators. Statements with {0}-style places are filled
    /// with ids by their callers; the others take their values as parameters.
    /// </summary>
    public static class GlobalLanguageDatabase
    {
        public const string Table_Zamowienia = "Zamowienia";
        public const string Table_Kontrahenci = "Kontrahenci";
        public const string Table_Uzytkownicy = "Uzytkownicy";
        public const string Table_Platnosci = "Platnosci";
        public const string Table_WyciagiBankowePrzyporzadkowanePozycje = "WyciagiBankowePrzyporzadkowanePozycje";
        public const string Column_ZalacznikiFinanseJednostkiPlikiTable = "ZalacznikiPliki";

        #region Zamowienia

        // Orders (Zamowienia), with the client (Kontrahenci) and user (Uzytkownicy) columns joined to them.
        public const string Column_ZamowieniaDataDodania = "DataDodania";
        public const string Column_ZamowieniaDataModyfikacji = "DataModyfikacji";
        public const string Column_ZamowieniaFlag1 = "Flag1";
        public const string Column_ZamowieniaFlag2 = "Flag2";
        public const string Column_ZamowieniaFlag3 = "Flag3";
        public const string Column_ZamowieniaFlag4 = "Flag4";
        public const string Column_ZamowieniaFlaga = "Flaga";
        public const string Column_ZamowieniaGuid = "Guid";
        public const string Column_ZamowieniaGuidNumerator = "GuidNumerator";
        public const string Column_ZamowieniaGuidZrodlaDokumentu = "GuidZrodlaDokumentu";
        public const string Column_ZamowieniaId = "Id";
        public const string Column_ZamowieniaIdBlokadaDokumentu = "IdBlokadaDokumentu";
        public const string Column_ZamowieniaIdDzialu = "IdDzialu";
        public const string Column_ZamowieniaIdJednostki = "IdJednostki";
        public const string Column_ZamowieniaIdKontrahenta = "IdKontrahenta";
        public const string Column_ZamowieniaIdKontrahentaRegionu = "IdKontrahentaRegionu";
        public const string Column_ZamowieniaIdLiczbyRobocza = "IdLiczbyRobocza";
        public const string Column_ZamowieniaIdMagazynu = "IdMagazynu";
        public const string Column_ZamowieniaIdPlatnika = "IdPlatnika";
        public const string Column_ZamowieniaIdSerii = "IdSerii";
        public const string Column_ZamowieniaIdSposobuPlatnosci = "IdSposobuPlatnosci";
        public const string Column_ZamowieniaIdUzytkownicy = "IdUzytkownicy";
        public const string Column_ZamowieniaIdUzytkownika = "IdUzytkownika";
        public const string Column_ZamowieniaIdZrodlaDokumentu = "IdZrodlaDokumentu";
        public const string Column_ZamowieniaImie = "Imie";
        public const string Column_ZamowieniaKod = "Kod";
        public const string Column_ZamowieniaKodZrodlaDokumentu = "KodZrodlaDokumentu";
        public const string Column_ZamowieniaKraj = "Kontrahenci.Kraj AS Kraj";
        public const string Column_ZamowieniaKurs = "Kurs";
        public const string Column_ZamowieniaLogin = "Login";
        public const string Column_ZamowieniaNazwaDowolna = "NazwaDowolna";
        public const string Column_ZamowieniaNazwisko = "Nazwisko";
        public const string Column_ZamowieniaOpiekun = "Opiekun";
        public const string Column_ZamowieniaOpis = "Opis";
        public const string Column_ZamowieniaRzutuj = "Rzutuj";
        public const string Column_ZamowieniaStatus = "Status";
        public const string Column_ZamowieniaStatusK10 = "StatusK10";
        public const string Column_ZamowieniaStatusK11 = "StatusK11";
        public const string Column_ZamowieniaStatusOpakowanie = "StatusOpakowanie";
        public const string Column_ZamowieniaStatusPrzyjmij = "StatusPrzyjmij";
        public const string Column_ZamowieniaStatusRozlicz = "StatusRozlicz";
        public const string Column_ZamowieniaStatusRzutuj = "StatusRzutuj";
        public const string Column_ZamowieniaStatusWlasny = "StatusWlasny";
        public const string Column_ZamowieniaStatusWydaj = "StatusWydaj";
        public const string Column_ZamowieniaStatusZakup = "StatusZakup";
        public const string Column_ZamowieniaTerminWykonaniaDatowo = "TerminWykonaniaDatowo";
        public const string Column_ZamowieniaTyp = "Typ";
        public const string Column_ZamowieniaUwagiNaSekcjiPZ = "UwagiNaSekcjiPZ";
        public const string Column_ZamowieniaUwagiZamowienia = "UwagiZamowienia";
        public const string Column_ZamowieniaWaluta = "Waluta";
        public const string Column_ZamowieniaWartoscBrutto = "WartoscBrutto";
        public const string Column_ZamowieniaWartoscNetto = "WartoscNetto";
        public const string ZamowieniaFilterKraj = "Kontrahenci.Kraj";
        public const string ZamowieniaUzytkownicyIJednostki_JoinCondition = "LEFT JOIN Uzytkownicy ON Uzytkownicy.IdUzytkownicy = Zamowienia.IdUzytkownika";
        public const string ZamowieniaUzytkownicyAndKontrahenci_JoinCondition = "LEFT JOIN Kontrahenci ON Kontrahenci.Kod = Zamowienia.IdKontrahenta";
        public const string ZamowieniaSelectFlaga = "SELECT Flaga FROM Zamowienia WHERE Id = {0}";
        public const string Zamowienia_SelectKodZamowienia = "SELECT Numer FROM Zamowienia WHERE Id = {0}";
        public const string Param_GuidZamowienia = "@GuidZamowienia";
        public const string Zamowienia_GetIdZamowieniaFromGuidZamowienia = "SELECT Id FROM Zamowienia WHERE Guid = @GuidZamowienia";
        public const string Zamowienia_BladNieZnalezionoZamowienia = "Nie znaleziono zamówienia.";
        public const string Param_DataOd = "@DataOd";
        public const string Param_DataDo = "@DataDo";
        public const string ZamowieniaSetFilter_DataOd = " AND Zamowienia.DataDodania >= @DataOd";
        public const string ZamowieniaSetFilter_DataDo = " AND Zamowienia.DataDodania < DATEADD(day, 1, @DataDo)";
        public const string ZamowieniaSetFilter_Zamkniete = " AND ISNULL(Zamowienia.Zamkniete, 0) = {0}";
        public const string ZamowieniaSetFilter_IdKontrahenta = " AND Zamowienia.IdKontrahenta = {0}";
        public const string FiltrZAnd = "AND AND";
        public const string FiltrEqual = "AND";
        public const string FiltrUsun = "AND ";
        public const string ZamowieniaUstawPoleBitowe_Robocza_1 = "UPDATE Zamowienia SET {0} = 1 WHERE Id = {1}";
        public const string ZamowieniaUstawPoleBitowe_Robocza_0 = "UPDATE Zamowienia SET {0} = 0 WHERE Id = {1}";
        public const string ZamowieniaUsunZamowienie = "DELETE FROM Zamowienia WHERE Id = {0}";
        public const string UsunZalacznikiDoDokumentu = "DELETE FROM NavBDZalaczniki WHERE GuidDokumentu IN (SELECT Guid FROM {0} WHERE {1} = {2})";
        public const string ZamowieniaUstawNumerFakturyZakupu = "UPDATE {0} SET IdFakturyZakupu = {1} WHERE Id = {2}";
        public const string ZamowieniaUstawNumerFakturySprzedazy = "UPDATE {0} SET IdFakturySprzedazy = {1} WHERE Id = {2}";

        #endregion

        #region ZalacznikiPliki

        // Stored files of the attachments (ZalacznikiPliki), found by the attachment guid.
        public const string Column_ZalacznikiFinanseJednostkiGuid = "Guid";
        public const string Column_ZalacznikiFinanseJednostkiId = "Id";
        public const string Column_ZalacznikiFinanseJednostkiPlik = "Plik";
        public const string Param_Guid = "@Guid";
        public const string Param_FileData = "@Plik";
        public const string ZalacznikiFinanseJednostkiPlikiDeleteByGuid = "DELETE FROM ZalacznikiPliki WHERE Guid = @Guid";
        public const string ZapiszPlikZalacznika = "UPDATE ZalacznikiPliki SET Plik = @Plik WHERE Guid = @Guid IF (@@ROWCOUNT = 0) INSERT INTO ZalacznikiPliki (Guid, Plik) VALUES (@Guid, @Plik)";
        public const string Delete = "DELETE FROM ";
        public const string WhereGuid = " WHERE Guid = @Guid";

        #endregion

        #region Platnosci

        // Payments of invoices and clients (Platnosci).
        public const string Column_PlatnosciGuid = "Guid";
        public const string Column_PlatnosciIdDokumentu = "IdDokumentu";
        public const string Column_PlatnosciIdDokumentuSubStr4 = "IdDokumentuSubStr4";
        public const string Column_PlatnosciIdKontrahenta = "IdKontrahenta";
        public const string Column_PlatnosciIdPlatnosci = "Id";
        public const string Column_PlatnosciIdSposobuPlatnosci = "IdSposobuPlatnosci";
        public const string Column_PlatnosciKwota = "Kwota";
        public const string Column_PlatnosciOznaczenie = "Oznaczenie";
        public const string Column_PlatnosciWaluta = "Waluta";
        public const string Column_PlatnosciWartoscNaPodanyDzien = "WartoscNaPodanyDzien";
        public const string Column_PlatnosciWartoscOryginalna = "WartoscOryginalna";
        public const string PlatnosciFilterFaktura = "Platnosci.IdDokumentu = {0}";
        public const string PlatnosciFilterKontrahent = "Platnosci.IdKontrahenta = {0}";

        #endregion

        #region WyciagiBankowePrzyporzadkowanePozycje

        // Bank statement items matched to documents (WyciagiBankowePrzyporzadkowanePozycje).
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeDataKsiegowania = "DataKsiegowania";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeDataOperacji = "DataOperacji";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeGuidNastepnegoWyciaguBankowego = "GuidNastepnegoWyciaguBankowego";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeGuidPoprzedniegoWyciaguBankowego = "GuidPoprzedniegoWyciaguBankowego";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeGuidWyciaguBankowego = "GuidWyciaguBankowego";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeId = "Id";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeKwota = "Kwota";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeKwotaPrzyporzadkowana = "KwotaPrzyporzadkowana";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjePCR = "PCR";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjePozycjaId = "PozycjaId";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjePrzyczynaOperacji = "PrzyczynaOperacji";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeRachunekKontrahenta = "RachunekKontrahenta";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeTytulPatny = "TytulPatny";
        public const string Column_WyciagiBankowePrzyporzadkowanePozycjeWaluta = "Waluta";
        public const string Param_Id = "@Id";
        public const string WyciagBankowyPrzyporzadkowanePozycjeDeleteByPozycjaId = "DELETE FROM WyciagiBankowePrzyporzadkowanePozycje WHERE PozycjaId = @Id";
        public const string WyciagiBankowePrzyporzadkowanePozycjeFilterFromMd5 = "WyciagiBankowePrzyporzadkowanePozycje.PCR = @md5";

        #endregion
    }
}
