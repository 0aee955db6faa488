namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The access-right keys that decide which registers FFakturowanie nests, in the "Tab."
    /// family the other tabs check (FZamowienia: "Tab.Faktury.Zakup.Edit", "Tab.Faktury.Sprzedaz.Edit").
    /// </summary>
    internal static class CCommonUserActions
    {
        internal const string AccessFormFakturowanieFSprzedaży = "Tab.Faktury.Sprzedaz";
        internal const string AccessFormFakturowanieFZakupy = "Tab.Faktury.Zakup";
        internal const string AccessFormFakturowanieFProforma = "Tab.Faktury.Proforma";
        internal const string AccessFormFakturowanieFMarza = "Tab.Faktury.Marza";
        internal const string AccessFormFakturowanieFZaliczkowe = "Tab.Faktury.Zaliczkowe";
        internal const string AccessFormFakturowanieRachunki = "Tab.Faktury.Rachunki";
        internal const string AccessFormFakturowanieParagony = "Tab.Faktury.Paragony";
        internal const string AccessFormFakturowanieKorekty = "Tab.Faktury.Korekty";
        internal const string AccessFormFakturowanieKorektyVAT = "Tab.Faktury.KorektyVAT";
        internal const string AccessFormFakturowanieDokumentyCykliczne = "Tab.Faktury.DokumentyCykliczne";
        internal const string AccessFormFakturowanieWezwaniaDoZaplaty = "Tab.Faktury.WezwaniaDoZaplaty";
        internal const string AccessFormFakturowanieNotyOdsetkowe = "Tab.Faktury.NotyOdsetkowe";
        internal const string AccessFormFakturowanieNotyKsiegowe = "Tab.Faktury.NotyKsiegowe";
    }

    /// <summary>
    /// FFakturowanie's identity and the user-registry value it keeps its selected register under.
    /// </summary>
    internal static class CFormMainRegVals
    {
        /// <summary>The identifier in FFakturowanie's class attribute.</summary>
        internal const string GuidFakturowanie = "458B5EDD-9E46-4AC5-87EC-92BDF1BBA462";
        internal const string SelectedTabPage = "FFakturowanie.SelectedTabPage";
    }
}
