namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The access-right keys of the margin invoices list, in the "Tab." family the other
    /// invoice lists check (FFakturowanie nests the list under "Tab.Faktury.Marza").
    /// </summary>
    internal static class PermissionIdentifiers
    {
        internal static class FakturyMarza
        {
            internal const string FakturyMarza_FakturaEdycja = "Tab.Faktury.Marza.Edit";
            internal const string FakturyMarza_FakturaCreate = "Tab.Faktury.Marza.Edit";
            internal const string FakturyMarza_FakturaUsun = "Tab.Faktury.Marza.Delete";
            internal const string FakturyMarza_FakturaDrukuj = "Tab.Faktury.Marza.Print";
            internal const string FakturyMarza_FakturaDodajWplate = "Tab.Faktury.Marza.Rozliczenie";
            internal const string FakturyMarza_FakturaWyslijMailem = "Tab.Faktury.Marza.Mail";
            internal const string FakturyMarza_FakturaPDFy = "Tab.Faktury.Marza.Print";
            internal const string FakturyMarza_FakturaHarmonogram = "Tab.Harmonogram";
            internal const string FakturyMarza_FakturaKSeF = "Tab.Faktury.Marza.KSeF";
            internal const string FakturyMarza_FakturaEksportLuby = "Tab.Faktury.Marza.Eksport";
            internal const string FakturyMarza_FakturyWszystkichUzytkownikow = "Tab.Faktury.Marza.Wszystkie";
        }
    }

    /// <summary>
    /// The columns of NavBDFakturyMarza's rows (dbo.DokumentyMarza) the margin invoices list reads.
    /// </summary>
    internal static class FakturySprzedazyGrid
    {
        internal const string FIELD_ID_FAKTURY = "IdDoc";
        internal const string FIELD_NUMER = "NrDokumentu";
        internal const string FIELD_DO_ZAPLATY = "PozostaloDoZaplaty";
        internal const string FIELD_KOLOR = "Kolor";
        internal const string FIELD_FIRMA_ID = "IdPodmiotu";
        internal const string FIELD_KONTRAHENT_ID = "IdKontrahenta";
        internal const string FIELD_EMAIL_POTW = "WyslanoPowiadomienie";
        internal const string FIELD_DATE_EMAIL_POTW = "DataWyslaniaPowiadomienia";
        internal const string FIELD_NUM_LINIE_GUID = "GuidLiniiNumeracji";
        internal const string FIELD_KOREKTA = "MaKorekte";
        internal const string FIELD_KOREKTA_DO_FAKTURY = "IdFakturyKorygowanej";
        /// <summary>The setting holding the Guid of the payment confirmation mail template.</summary>
        internal const string FIELD_SZABLON_POTW = "_szablonPotwierdzenieZaplaty";
    }

    /// <summary>The column aliases the list moves after loading the stored layout.</summary>
    internal static class ColumnAliases
    {
        internal const string ALIAS_SPRZEDAWCA = "SprzedawcaNazwa";
    }

    /// <summary>The user-registry key the margin invoices list keeps its filters under.</summary>
    internal static class RegistryPaths
    {
        internal const string FakturyMarza = "FFakturyMarza";
    }

    /// <summary>The user-registry values of the margin invoices list's filters.</summary>
    internal static class FilteringRegistryFieldNames
    {
        internal const string DATE = "FilterDate";
        internal const string TOPAY = "FilterToPay";
        internal const string TIMELINESS = "FilterTimeliness";
        internal const string CONTRACTOR = "FilterContractor";
        internal const string ENTITY = "FilterEntity";
        internal const string PAYMENT_BLOCK = "FilterPaymentBlock";
        internal const string PAYMENT_BLOCKED = "PaymentBlocked";
        internal const string PAYMENT_UNBLOCKED = "PaymentUnblocked";
        internal const string PAID = "Paid";
        internal const string UNPAID = "Unpaid";
        internal const string DUE = "Due";
        internal const string NOTPAID = "NotPaid";
        internal const string CONTRACTORID = "ContractorId";
        internal const string ENTITYID = "EntityId";
        internal const string FROMDATE = "FromDate";
        internal const string TODATE = "ToDate";
    }

    /// <summary>The settlements' titles of the invoice lists.</summary>
    internal static class TabFakturySprzedazy
    {
        internal const string TemplateRozliczenieICN = "Zapłata za fakturę {0}";
    }

    /// <summary>The placeholders the mail templates hold.</summary>
    internal static class FieldName
    {
        internal const string FV = "{NUMER FAKTURY}";
    }
}
