/*
 * Named string codes for help pages, purchase offers, update notices and other site destinations;
 * each constant is only a code, and whatever turns it into a page lives outside this class.
 * Because these are const fields, their values are copied into every calling assembly when it is
 * compiled, so changing a value means rebuilding the callers as well.
 */
namespace BaseClasses.Helpers
{
    public static class SiteLinkCodes
    {
        public const string SaleImport = "HELP_SALE_IMPORT";

        public const string Accounting = "HELP_ACCOUNTING";

        /// <summary>
        /// The value's word order differs from the name's (IMPORT comes before CONTRACTORS), so
        /// copy the value exactly rather than deriving it from the name.
        /// </summary>
        public const string ContractorsImport = "HELP_IMPORT_CONTRACTORS";

        public const string DokumentMM = "DOKUMENT_MM";

        public const string DokumentRW = "DOKUMENT_RW";
        
	    public const string Download = "DOWNLOAD";

        public const string Help = "HELP";

        public const string HelpCustomFields = "HELP_CUSTOM_FIELDS";

        public const string HelpFakturatka = "HELP_FAKTURATKA";

        public const string HelpFirstLogin = "HELP_FIRST_LOGIN";

        public const string HelpFirstSteps = "HELP_FIRST_STEPS";

        public const string HelpSplitPayment = "HELP_SPLIT_PAYMENT";

        public const string HelpGTU = "HELP_GTU";

        public const string Help202001 = "WHATS_NEW_2020_01";

        public const string HelpServerNotResponding = "HELP_SERVER_NOT_RESPONDING";

        public const string HelpTworzenieJPK = "HELP_CREATE_JPK";

        public const string HelpWhatsNew = "HELP_WHATS_NEW";

        public const string HelpZaliczki = "HELP_ZALICZKI";

        public const string KopiaBazyOdzysk = "KOPIA_ODZYSK";

        public const string KopiaBazyZapis = "KOPIA_ZAPIS";

        public const string KosztUzyciaAplikacji = "KOSZT_UZYCIA";

        /// <summary>
        /// The four purchase codes (BUY_AB, BUY_FP, BUY_FM, BUY_FMP) differ only in their last
        /// letters, so check the suffix when adding or using one.
        /// </summary>
        public const string KupAbonament = "BUY_AB";

        public const string KupFakturyPremium = "BUY_FP";
        
		public const string KupFirma = "BUY_FM";

        public const string KupFirmaPremium = "BUY_FMP";
        
        /// <summary>
        /// These three codes share the KURS_NBP prefix and differ only in the suffix: last year,
        /// this year and file.
        /// </summary>
        public const string KursyNBPPoprzedniRok = "KURS_NBP_LAST_YEAR";

        public const string KursyNBPTenRok = "KURS_NBP_THIS_YEAR";

        public const string KursyNBPPlik = "KURS_NBP_FILE";

        public const string MozliwosciFakturyPremium = "MOZLIWOSCI_FP";

        public const string MozliwosciFirma = "MOZLIWOSCI_FM";

        public const string PolitykaPrywatnosci = "POLITYKA_PRYWATNOSCI";

        public const string RegulaminSklepu = "REGULAMIN_SKLEPU";

        public const string RodoCzynnosci = "RODO_CZYNNOSCI";

        public const string RodoNaruszenie = "RODO_NARUSZENIE";

        public const string RodoOgolne = "RODO_OGOLNE";

        public const string RodoZadanie = "RODO_ZADANIE";

        public const string Sklep = "SKLEP";
   
        public const string TpayIntegration = "HELP_TPAY_INTEGRATION";
        
        public const string TpayNewClient = "HELP_TPAY_NEW_CLIENT";

        public const string WiecejInformacjiFirma = "MORE_INFO_FM";

        public const string WiecejInformacjiFakturyPremium = "MORE_INFO_FP";

        /// <summary>
        /// The name and the value diverge here, and the value mentions neither invoices nor the
        /// import source, so search by the value when tracing its use.
        /// </summary>
        public const string FunkcjaImportuFakturPoligrafa = "FUN_IMPORT_ALLOWED";

        /// <summary>
        /// Unlike its neighbours, this value ends in API rather than naming a page.
        /// </summary>
        public const string BialaListaKontrahentow = "BIALA_LISTA_KONTRAHENTOW_API";

        public const string DalbenoAuth = "DALBENO_AUTH";

        public const string DalbenoGold = "DALBENO_GOLD";

        public const string PorownanieWersji = "POROWNANIE_WERSJI";

        public const string DalbenoLicencje = "DALBENO_LICENCJE";

        public const string DalbenoResetHasla = "DALBENO_RESETHASLA";

        public const string DalbenoDokumenty = "DALBENO_DOKUMENTY";

        public const string AktualizacjaFirmaPremium = "AKTUALIZACJA_FIRMAPREMIUM";

        public const string AktualizacjaFirma = "AKTUALIZACJA_FIRMA";

        public const string AktualizacjaFakturyPremium = "AKTUALIZACJA_FAKTURYPREMIUM";

        public const string AktualizacjaFaktury = "AKTUALIZACJA_FAKTURY";
    }
}
