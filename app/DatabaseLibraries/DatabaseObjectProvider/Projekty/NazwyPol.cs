namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    /// <summary>
    /// Names CProjekt writes a project row with (the columns its UtworzDokument reads) and the
    /// short name of the project document kind.
    /// </summary>
    public static class NazwyPol
    {
        public const string prj_projekt_rodzajdokumentu = "Projekt";
        public const string prj_projekt_Guid = "Guid";
        public const string prj_projekt_idpodmiotu = "idpodmiotu";
        public const string prj_projekt_idkontrahenta = "idkontrahenta";
        public const string prj_projekt_idpracownika = "idpracownika";
        public const string prj_projekt_flagaid = "flagaid";
        public const string prj_projekt_DataUtworzenia = "DataUtworzenia";
        public const string prj_projekt_TerminRealizacji = "TerminRealizacji";
        public const string prj_projekt_NrDokumentu = "NrDokumentu";
        public const string prj_projekt_NrOstatniGMR = "NrOstatniGMR";
        public const string prj_projekt_FormatNumeru = "FormatNumeru";
        public const string prj_projekt_nazwa = "nazwa";
        public const string prj_projekt_opis = "opis";
        public const string prj_projekt_SprzedawcaNazwa = "SprzedawcaNazwa";
        public const string prj_projekt_SprzedawcaAdres = "SprzedawcaAdres";
        public const string prj_projekt_SprzedawcaNIP = "SprzedawcaNip";
        public const string prj_projekt_NabywcaNazwa = "NabywcaNazwa";
        public const string prj_projekt_NabywcaAdres = "NabywcaAdres";
        public const string prj_projekt_NabywcaNIP = "NabywcaNip";
        public const string prj_projekt_OdbiorcaNazwa = "OdbiorcaNazwa";
        public const string prj_projekt_OdbiorcaAdres = "OdbiorcaAdres";
        public const string prj_projekt_OdbiorcaNIP = "OdbiorcaNip";
        public const string prj_projekt_SumaPrzychodowBrutto = "SumaPrzychodowBrutto";
        public const string prj_projekt_SumaKosztowBrutto = "SumaKosztowBrutto";
        public const string prj_projekt_ZyskBrutto = "ZyskBrutto";
        public const string prj_projekt_SumaPrzychodowNetto = "SumaPrzychodowNetto";
        public const string prj_projekt_SumaKosztowNetto = "SumaKosztowNetto";
        public const string prj_projekt_ZyskNetto = "ZyskNetto";
        public const string prj_projekt_StatusWykonaniaZadan = "statuswykonanie";
        public const string prj_projekt_usuniety = "usuniety";
        public const string prj_projekt_DCUserID = "DCUserID";
        public const string prj_projekt_DCUserName = "DCUserName";
        public const string prj_projekt_DCDate = "DCDate";
        public const string prj_projekt_DMUserID = "DMUserID";
        public const string prj_projekt_DMUserName = "DMUserName";
        public const string prj_projekt_DMDate = "DMDate";
        public const string prj_projekt_DodatkowePola = "DodatkowePola";
        public const string prj_projekt_GuidLiniiNumeracji = "GuidLiniiNumeracji";
    }
}
