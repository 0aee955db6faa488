namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names of the sales invoice corrections (NavBDKorektyFakturSprzedazy):
    /// each column constant holds its own name.
    /// </summary>
    public static class KorektyFakturSprzedazyDB
    {
        public const string TABELA_FAKTURY_SPRZEDAZY = "FAKTURY_SPRZEDAZY";
        public const string TABELA_KONTRAHENCI = "Kontrahenci";
        public const string TABELA_KOREKTY_FAKTUR_SPRZEDAZY = "KOREKTY_FAKTUR_SPRZEDAZY";
        public const string TABELA_KOREKTY_FAKTUR_SPRZEDAZY_STAWKI_PODATKU = "KOREKTY_FAKTUR_SPRZEDAZY_STAWKI_PODATKU";
        public const string TABELA_PARAGONY = "Paragony";
        public const string TABELA_PLATNOSCI_FAKTURY_SPRZEDAZY = "PLATNOSCI_FAKTURY_SPRZEDAZY";
        public const string TABELA_PLATNOSCI_KOREKT_FAKTUR_SPRZEDAZY = "PLATNOSCI_KOREKT_FAKTUR_SPRZEDAZY";
        public const string TABELA_PLATNOSCI_ZEWNETRZNE = "PLATNOSCI_ZEWNETRZNE";
        public const string TABELA_POZYCJE_KOREKT_FAKTUR_SPRZEDAZY = "POZYCJE_KOREKT_FAKTUR_SPRZEDAZY";
        public const string TABELA_RABATY = "RABATY";
        public const string TABELA_RATY_SPRZEDAZY = "RATY_SPRZEDAZY";
        public const string TABELA_ROZLICZENIA_KOREKT_FAKTUR_SPRZEDAZY = "ROZLICZENIA_KOREKT_FAKTUR_SPRZEDAZY";
        public const string TABELA_RUCHY_FINANSOWE_KOREKT_FAKTUR_SPRZEDAZY = "RUCHY_FINANSOWE_KOREKT_FAKTUR_SPRZEDAZY";
        public const string TABELA_WPLATY = "WPLATY";
        public const string TABELA_WYPLATY = "WYPLATY";

        public const string JOIN_KONTRAHENCI = "LEFT JOIN Kontrahenci ON Kontrahenci.IDKontrahenta = KOREKTY_FAKTUR_SPRZEDAZY.ID_KONTRAHENTA";
        public const string JOIN_PODMIOTY = "LEFT JOIN Podmioty ON Podmioty.nIDPodmiotu = KOREKTY_FAKTUR_SPRZEDAZY.ID_PODMIOTU";

        public const string BK_WARIANT = "BK_WARIANT";
        public const string BK_WIERSZ = "BK_WIERSZ";
        public const string BLOKADA_EDYCJI = "BLOKADA_EDYCJI";
        public const string B_CENA_B = "B_CENA_B";
        public const string B_CENA_D = "B_CENA_D";
        public const string B_ZALICZKA = "B_ZALICZKA";
        public const string DATA = "DATA";
        public const string DATA_DOSTAWY = "DATA_DOSTAWY";
        public const string DATA_PLATNOSCI = "DATA_PLATNOSCI";
        public const string DATA_PRZEPLYWU = "DATA_PRZEPLYWU";
        public const string DATA_ZAKSIEGOWANIA = "DATA_ZAKSIEGOWANIA";
        public const string DATA_ZM = "DATA_ZM";
        public const string DNI_TERMINU = "DNI_TERMINU";
        public const string DOKUMENT_ZATWIERDZONY = "DOKUMENT_ZATWIERDZONY";
        public const string DRUKOWANA = "DRUKOWANA";
        public const string EMAIL = "EMAIL";
        public const string ID_CECHY = "ID_CECHY";
        public const string ID_CECHY_KW = "ID_CECHY_KW";
        public const string ID_DEFINICJI_KOSZTU = "ID_DEFINICJI_KOSZTU";
        public const string ID_DOSTAWCY = "ID_DOSTAWCY";
        public const string ID_FAKTURY = "ID_FAKTURY";
        public const string ID_FORMA_PLATNOSCI = "ID_FORMA_PLATNOSCI";
        public const string ID_KASY = "ID_KASY";
        public const string ID_KONTRAHENTA = "ID_KONTRAHENTA";
        public const string ID_KONTRAHENT_BANK = "ID_KONTRAHENT_BANK";
        public const string ID_KOREKTY = "ID_KOREKTY";
        public const string ID_MAGAZYNU = "ID_MAGAZYNU";
        public const string ID_MAGAZYNU_RW = "ID_MAGAZYNU_RW";
        public const string ID_PARAGONU = "ID_PARAGONU";
        public const string ID_PODMIOTU = "ID_PODMIOTU";
        public const string ID_PRACOWNIKA = "ID_PRACOWNIKA";
        public const string ID_RODZAJU_CENY = "ID_RODZAJU_CENY";
        public const string ID_ZM = "ID_ZM";
        public const string KOREKTA_GUID = "KOREKTA_GUID";
        public const string KSEF_CUSTOM_REFERENCE_NUMBER = "KSEF_CUSTOM_REFERENCE_NUMBER";
        public const string KSEF_DATA_WYSTAWIENIA = "KSEF_DATA_WYSTAWIENIA";
        public const string KSEF_DOKUMENT_ANULOWANE = "KSEF_DOKUMENT_ANULOWANE";
        public const string KSEF_ERROR_ID = "KSEF_ERROR_ID";
        public const string KSEF_FAKTURA_FA2 = "KSEF_FAKTURA_FA2";
        public const string KSEF_NUMBER = "KSEF_NUMBER";
        public const string KSEF_OBSERWOWAC = "KSEF_OBSERWOWAC";
        public const string KSEF_PDF_FILE = "KSEF_PDF_FILE";
        public const string KSEF_PLIKI = "KSEF_PLIKI";
        public const string KSEF_QR_CODE_URL = "KSEF_QR_CODE_URL";
        public const string KSEF_REFERENCE_NUMBER = "KSEF_REFERENCE_NUMBER";
        public const string KSEF_SCIEZKA_XML = "KSEF_SCIEZKA_XML";
        public const string KSEF_STATUS = "KSEF_STATUS";
        public const string KSEF_STATUS_OPIS = "KSEF_STATUS_OPIS";
        public const string KSEF_TARGET_API = "KSEF_TARGET_API";
        public const string KSEF_UPO = "KSEF_UPO";
        public const string KSEF_VERIFICATION_HASH = "KSEF_VERIFICATION_HASH";
        public const string KSEF_XML_FILE = "KSEF_XML_FILE";
        public const string KS_PO_KW_PO_RW = "KS_PO_KW_PO_RW";
        public const string MAIL_LOG_ID = "MAIL_LOG_ID";
        public const string MAIL_WYSLANY = "MAIL_WYSLANY";
        public const string M_MARZA_PROCENT = "M_MARZA_PROCENT";
        public const string M_POZIOM_CEN = "M_POZIOM_CEN";
        public const string NAZWA = "NAZWA";
        public const string NR_ZEWNETRZNY = "NR_ZEWNETRZNY";
        public const string NUMER = "NUMER";
        public const string NUMER_KOREKTY = "NUMER_KOREKTY";
        public const string NUMER_OBCY = "NUMER_OBCY";
        public const string ODBIORCA = "ODBIORCA";
        public const string OPIS = "OPIS";
        public const string PDF_NAZWA = "PDF_NAZWA";
        public const string PDF_NAZWA_TEMATU = "PDF_NAZWA_TEMATU";
        public const string PDF_PLIK_LOKALNY = "PDF_PLIK_LOKALNY";
        public const string PDF_TRESC_MAILA = "PDF_TRESC_MAILA";
        public const string PRZEPLYW_ZUZYCIE_MAGAZYNU = "PRZEPLYW_ZUZYCIE_MAGAZYNU";
        public const string QUAROTIX_HASH = "QUAROTIX_HASH";
        public const string QUAROTIX_OPERATION_NUMBER = "QUAROTIX_OPERATION_NUMBER";
        public const string ROZLICZONA = "ROZLICZONA";
        public const string SPRZEDAJACY_SAD = "SPRZEDAJACY_SAD";
        public const string SPRZEDAZ_DATA = "SPRZEDAZ_DATA";
        public const string STATUS = "STATUS";
        public const string TYP_RABATU = "TYP_RABATU";
        public const string UWAGI = "UWAGI";
        public const string WYDRUKOWANO = "WYDRUKOWANO";
        public const string ZAMOWIENIE_NA = "ZAMOWIENIE_NA";
    }
}
