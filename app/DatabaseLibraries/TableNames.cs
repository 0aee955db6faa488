namespace DatabaseLibraries
{
    /// <summary>
    /// Table, column and join names of the cash documents (KP, KW) and of the warehouse transfer
    /// list that NavBDDokumentyKP, NavBDDokumentyKW and NavBDDokumentyMMID are built on; the names
    /// follow the columns their own SQL text uses (DokumentyKP_ID, DokumentyKW_Drukowane ...).
    /// </summary>
    public static class TableNames
    {
        public const string FILTR_DOKUMENTY_CO_PRZYPISANO_NUM = "{0} = {1}";
        public const string TABELA_CZYNNOSCI_ID = "Czynnosci_ID";
        public const string TABELA_DOKUMENTY_DEKLARACJA_PODATKOWA = "Dokumenty_DeklaracjaPodatkowa";
        public const string TABELA_DOKUMENTY_GUIDLINII = "Dokumenty_GuidLinii";
        public const string TABELA_DOKUMENTY_KP = "DokumentyKP";
        public const string TABELA_DOKUMENTY_KP_ANULOWANY = "DokumentyKP_Anulowany";
        public const string TABELA_DOKUMENTY_KP_BANKKRAJOWYINSTRUKCJA = "DokumentyKP_BankKrajowyInstrukcja";
        public const string TABELA_DOKUMENTY_KP_CECHABILANS = "DokumentyKP_CechaBilans";
        public const string TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODID = "DokumentyKP_ConsolidationProAccountingPeriodID";
        public const string TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODNAME = "DokumentyKP_ConsolidationProAccountingPeriodName";
        public const string TABELA_DOKUMENTY_KP_CONSOLIDATIONPROTERMDATE = "DokumentyKP_ConsolidationProTermDate";
        public const string TABELA_DOKUMENTY_KP_DATASPRZEDAZY = "DokumentyKP_DataSprzedazy";
        public const string TABELA_DOKUMENTY_KP_DATAWYSTAWIENIA = "DokumentyKP_DataWystawienia";
        public const string TABELA_DOKUMENTY_KP_DEKLARACJAPODATKOWA = "DokumentyKP_DeklaracjaPodatkowa";
        public const string TABELA_DOKUMENTY_KP_FISKALNY = "DokumentyKP_Fiskalny";
        public const string TABELA_DOKUMENTY_KP_ID = "DokumentyKP_ID";
        public const string TABELA_DOKUMENTY_KP_IDBANKKRAJOWY = "DokumentyKP_IDBankKrajowy";
        public const string TABELA_DOKUMENTY_KP_IDFAKTURY = "DokumentyKP_IDFaktury";
        public const string TABELA_DOKUMENTY_KP_IDFIRMY = "DokumentyKP_IDFirmy";
        public const string TABELA_DOKUMENTY_KP_IDKASY = "DokumentyKP_IDKasy";
        public const string TABELA_DOKUMENTY_KP_IDKURYER = "DokumentyKP_IDKuryer";
        public const string TABELA_DOKUMENTY_KP_IDOPERACJI = "DokumentyKP_IDOperacji";
        public const string TABELA_DOKUMENTY_KP_IDORGANIZACJA = "DokumentyKP_IDOrganizacja";
        public const string TABELA_DOKUMENTY_KP_IDPARAGONU = "DokumentyKP_IDParagonu";
        public const string TABELA_DOKUMENTY_KP_IDPODMIOTU = "DokumentyKP_IDPodmiot";
        public const string TABELA_DOKUMENTY_KP_IDREALIZACJA_PZ = "DokumentyKP_IDRealizacjaPZ";
        public const string TABELA_DOKUMENTY_KP_IDRODZAJZAPLATY = "DokumentyKP_IDRodzajZaplaty";
        public const string TABELA_DOKUMENTY_KP_IDSTANOWISKO = "DokumentyKP_IDStanowisko";
        public const string TABELA_DOKUMENTY_KP_IDSTAWKAVAT = "DokumentyKP_IDStawkaVat";
        public const string TABELA_DOKUMENTY_KP_IDWALUTY = "DokumentyKP_IDWaluty";
        public const string TABELA_DOKUMENTY_KP_INWENT_ID = "DokumentyKP_IDInwentaryzacji";
        public const string TABELA_DOKUMENTY_KP_MMMM_ID = "DokumentyKP_IDMMMM";
        public const string TABELA_DOKUMENTY_KP_MMPW_ID = "DokumentyKP_IDMMPW";
        public const string TABELA_DOKUMENTY_KP_MMPZ_ID = "DokumentyKP_IDMMPZ";
        public const string TABELA_DOKUMENTY_KP_MMRW_NUMER = "DokumentyKP_MMRWNumer";
        public const string TABELA_DOKUMENTY_KP_MMWM_ID = "DokumentyKP_IDMMWM";
        public const string TABELA_DOKUMENTY_KP_NUMER = "DokumentyKP_Numer";
        public const string TABELA_DOKUMENTY_KP_PAKP_ID = "DokumentyKP_IDPAKP";
        public const string TABELA_DOKUMENTY_KP_PAKP_MM_ID = "DokumentyKP_IDPAKPMM";
        public const string TABELA_DOKUMENTY_KP_PHPZ_ID = "DokumentyKP_IDPHPZ";
        public const string TABELA_DOKUMENTY_KP_PODATEKVAT = "DokumentyKP_PodatekVat";
        public const string TABELA_DOKUMENTY_KP_PWPZ_ID = "DokumentyKP_IDPWPZ";
        public const string TABELA_DOKUMENTY_KP_PZ_ID = "DokumentyKP_IDPZ";
        public const string TABELA_DOKUMENTY_KP_RAZEMKWOTA = "DokumentyKP_RazemKwota";
        public const string TABELA_DOKUMENTY_KP_VATUE = "DokumentyKP_VatUE";
        public const string TABELA_DOKUMENTY_KP_WYDRUKOWANY = "DokumentyKP_Wydrukowany";
        public const string TABELA_DOKUMENTY_KP_ZAKSIEGOWANY = "DokumentyKP_Zaksiegowany";
        public const string TABELA_DOKUMENTY_KW = "DokumentyKW";
        public const string TABELA_DOKUMENTY_KW_BANK_KRAJOWY_ID = "DokumentyKW_IDBankKrajowy";
        public const string TABELA_DOKUMENTY_KW_BANK_KRAJOWY_INSTRUKCJA = "DokumentyKW_BankKrajowyInstrukcja";
        public const string TABELA_DOKUMENTY_KW_BRAKVAT = "DokumentyKW_BrakVat";
        public const string TABELA_DOKUMENTY_KW_CECHABILANS = "DokumentyKW_CechaBilans";
        public const string TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODID = "DokumentyKW_ConsolidationProAccountingPeriodID";
        public const string TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODNAME = "DokumentyKW_ConsolidationProAccountingPeriodName";
        public const string TABELA_DOKUMENTY_KW_CONSOLIDATIONPROTERMDATE = "DokumentyKW_ConsolidationProTermDate";
        public const string TABELA_DOKUMENTY_KW_DATASPRZEDAZY = "DokumentyKW_DataSprzedazy";
        public const string TABELA_DOKUMENTY_KW_DATAWYSTAWIENIA = "DokumentyKW_DataWystawienia";
        public const string TABELA_DOKUMENTY_KW_DOKUMENT_FISKALNY = "DokumentyKW_DokumentFiskalny";
        public const string TABELA_DOKUMENTY_KW_DOKUMENT_FK_ID = "DokumentyKW_DokumentFKID";
        public const string TABELA_DOKUMENTY_KW_DORACHUNKUVAT = "DokumentyKW_DoRachunkuVat";
        public const string TABELA_DOKUMENTY_KW_DRUKOWANE = "DokumentyKW_Drukowane";
        public const string TABELA_DOKUMENTY_KW_ID = "DokumentyKW_ID";
        public const string TABELA_DOKUMENTY_KW_IDFAKTURY = "DokumentyKW_IDFaktury";
        public const string TABELA_DOKUMENTY_KW_IDFIRMY = "DokumentyKW_IDFirmy";
        public const string TABELA_DOKUMENTY_KW_IDKASY = "DokumentyKW_IDKasy";
        public const string TABELA_DOKUMENTY_KW_IDOPERACJI = "DokumentyKW_IDOperacji";
        public const string TABELA_DOKUMENTY_KW_IDORGANIZACJA = "DokumentyKW_IDOrganizacja";
        public const string TABELA_DOKUMENTY_KW_IDPARAGONU = "DokumentyKW_IDParagonu";
        public const string TABELA_DOKUMENTY_KW_IDPODMIOTU = "DokumentyKW_IDPodmiot";
        public const string TABELA_DOKUMENTY_KW_IDREALIZACJA_PZ = "DokumentyKW_IDRealizacjaPZ";
        public const string TABELA_DOKUMENTY_KW_IDRODZAJZAPLATY = "DokumentyKW_IDRodzajZaplaty";
        public const string TABELA_DOKUMENTY_KW_IDSTANOWISKO = "DokumentyKW_IDStanowisko";
        public const string TABELA_DOKUMENTY_KW_IDSTAWKAVAT = "DokumentyKW_IDStawkaVat";
        public const string TABELA_DOKUMENTY_KW_IDWALUTY = "DokumentyKW_IDWaluty";
        public const string TABELA_DOKUMENTY_KW_INWENT_ID = "DokumentyKW_IDInwentaryzacji";
        public const string TABELA_DOKUMENTY_KW_KONTO_FK_ID = "DokumentyKW_KontoFKID";
        public const string TABELA_DOKUMENTY_KW_KTOWYPLACIL_ID = "DokumentyKW_KtoWyplacilID";
        public const string TABELA_DOKUMENTY_KW_MMMM_ID = "DokumentyKW_IDMMMM";
        public const string TABELA_DOKUMENTY_KW_MMPZ_ID = "DokumentyKW_IDMMPZ";
        public const string TABELA_DOKUMENTY_KW_MMPW_ID = "DokumentyKW_IDMMPW";
        public const string TABELA_DOKUMENTY_KW_MMRW_NUMER = "DokumentyKW_MMRWNumer";
        public const string TABELA_DOKUMENTY_KW_MMWM_ID = "DokumentyKW_IDMMWM";
        public const string TABELA_DOKUMENTY_KW_NUMER = "DokumentyKW_Numer";
        public const string TABELA_DOKUMENTY_KW_PHPZ_ID = "DokumentyKW_IDPHPZ";
        public const string TABELA_DOKUMENTY_KW_PODATEKVAT = "DokumentyKW_PodatekVat";
        public const string TABELA_DOKUMENTY_KW_PWPZ_ID = "DokumentyKW_IDPWPZ";
        public const string TABELA_DOKUMENTY_KW_PZ_ID = "DokumentyKW_IDPZ";
        public const string TABELA_DOKUMENTY_KW_RAZEMKWOTA = "DokumentyKW_RazemKwota";
        public const string TABELA_DOKUMENTY_KW_VATUE = "DokumentyKW_VatUE";
        public const string TABELA_DOKUMENTY_KW_WYSLANY_EMAIL = "DokumentyKW_WyslanyEmail";
        public const string TABELA_DOKUMENTY_MM_ID = "Dokumenty_MM";
        public const string TABELA_DOKUMENTY_MM_ID_ID = "DokumentyMM_ID";
        public const string TABELA_DOKUMENTY_MM_ID_IDKONTRAHENT = "DokumentyMM_IDKontrahent";
        public const string TABELA_DOKUMENTY_MM_ID_IDMAGAZYN = "DokumentyMM_IDMagazyn";
        public const string TABELA_DOKUMENTY_NUMERLINII_NUMEROWANIE = "Dokumenty_NumerLiniiNumerowanie";
        public const string TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_ID = "DokumentyPZ_StanSprawdzenia";
        public const string TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_NAZWA = "DokumentyPZ_StanSprawdzenia_Nazwa";
        public const string TABELA_JOIN_JOIN_DOKUMENTY_KLIENCI = "LEFT JOIN Organizacja ON Organizacja.Organizacja_ID = DokumentyKP.DokumentyKP_IDOrganizacja";
        public const string TABELA_JOIN_JOIN_DOKUMENTY_KW_KLIENCI = "LEFT JOIN Organizacja ON Organizacja.Organizacja_ID = DokumentyKW.DokumentyKW_IDOrganizacja";
        public const string TABELA_MRP_PARTIE_POCZATEK = "MRP_PartiePoczatek";
        public const string TABELA_OPERACJEKPKW_NAZWA_OPERACJI = "OperacjeKPKW_NazwaOperacji";
        public const string TABELA_OPERACJEKPKW_NUMER_OPERACJI = "OperacjeKPKW";
        public const string TABELA_OPERACJEKPKW_OPERACJE_RZECZOWE_OPEROPERACJI1 = "OperacjeKPKW_OperacjeRzeczoweOperOperacji1";
        public const string TABELA_PODMIOTY_PODMIOT_ID = "Podmioty_PodmiotID";
        public const string TABLE_JOIN_DOKUMENTY_DOKUMENTY_KP_KW = "LEFT JOIN Dokumenty ON Dokumenty.DokumentyKP_ID = DokumentyKP.DokumentyKP_ID";
        public const string TABLE_JOIN_DOKUMENTY_DOKUMENTY_KW = "LEFT JOIN Dokumenty ON Dokumenty.DokumentyKW_ID = DokumentyKW.DokumentyKW_ID";
        public const string TABLE_JOIN_OPERACJEKPKW = "LEFT JOIN OperacjeKPKW ON OperacjeKPKW.OperacjeKPKW_ID = DokumentyKP.DokumentyKP_IDOperacji";
        public const string TABLE_JOIN_OPERACJEKPKW_KW = "LEFT JOIN OperacjeKPKW ON OperacjeKPKW.OperacjeKPKW_ID = DokumentyKW.DokumentyKW_IDOperacji";
    }
}
