namespace BaseClasses
{
    /// <summary>
    /// The main window's modules by the Guid of each one's NestedableFormDescription
    /// (ModuleIconProvider and the tab menu read them), and the export and document-type texts
    /// the contractor's payments window reads (FPlatnosciKontrahenta, which also names Settings and
    /// Messages without the class, as CommonMessages).
    /// </summary>
    public static class Constants
    {
        public const string GUID_HOME = "3D32A917-47E8-4F7E-8BA6-744C3B875637";
        public const string GUID_INVOICES = "458B5EDD-9E46-4AC5-87EC-92BDF1BBA462";
        public const string GUID_TASKS = "2C394861-D78B-4F78-BF37-962BE2028B6F";
        // The same Guid as TabKindHelper's ETabKind.Kontrahenci, so FMain.ChangeTab finds the tab.
        public const string GUID_CLIENTS = "923292B5-8F5D-46ED-8ADB-4B81C1E3528D";
        public const string GUID_WORKERS = "8D9A9034-0B4E-4D89-B882-821864316C64";
        public const string GUID_STORAGE = "24ACF425-8C84-40DC-8A5C-1B095B61AD4B";
        // The same Guid as TabKindHelper's ETabKind.Projekty.
        public const string GUID_PROJECTS = "FB3E2227-4A5E-45B5-A96A-4C923E86C4C3";
        public const string GUID_PROPOSITIONS = "C6A1F0B7-52E4-4B39-9D8A-7E3F1C2B5D60";
        public const string GUID_CASHFLOW = "F80BC2AE-AB17-4992-8727-48CFFDCD225C";
        public const string GUID_ACCOUNTING = "D2B7E5A9-41C8-4E6F-A03B-8F9C6D1E2A74";
        public const string GUID_EMAILS = "E598D6AD-8419-45B7-9B94-690B4BA7AAA0";
        public const string GUID_CHARTS = "5B8E2C61-3A0F-4D7B-9E14-2F6A1C9D0B31";
        public const string GUID_DASHBOARD = "03EF5888-2C83-449D-A01C-58EAC38E4E9A";
        public const string GUID_GDPR = "7FECCB2A-6DC6-4139-BB7A-A4D50CB6DACF";
        public const string GUID_PRESTASHOP = "9E4F7A13-2C6B-4D08-B5E1-6A3D8F0C2B53";
        public const string GUID_BASELINKER = "A15B8C24-7D3E-4F19-86F2-4B0E9D1C3A64";
        public const string GUID_SEARCH = "0208D2D4-A5FC-4CB5-9CFA-45AE6D06C386";
        public const string GUID_ACCOUNTINFO = "30C39123-5984-4A1F-98F4-BB56AADC5188";
        public const string GUID_CALENDAR = "7C1D4E92-6B3A-4F85-A2D7-3E9B0C5F1A42";
        public const string GUID_SZABLONY = "2A7C3E90-5D41-4F6B-8C2E-9B1D0E3F4A52";
        public const string GUID_WYCIAGIBANKOWE = "6B0B6E56-3F2C-4C1B-9E55-2F0D7A7C1E41";

        public static class Settings
        {
            public const string FileTypesStandardExportXLSX = "xlsx";
            /// <summary>The registry value holding the folder of the last export.</summary>
            public const string WindowsRegistryKeyExportDir = "OstatniKatalogEksportu";
            public const string WindowsRegistryKeyPlatnosciKontrahentaRectangle = "FPlatnosciKontrahenta";
            /// <summary>The right to issue an interest note.</summary>
            public const string UserAccess05 = "UPRAWNIENIE_NOTY_ODSETKOWE";
            /// <summary>The right to issue a payment reminder.</summary>
            public const string UserAccess02 = "UPRAWNIENIE_WEZWANIA_DO_ZAPLATY";
        }

        public static class Messages
        {
            // The messages 013's project editor shows while linking documents.
            public static class Projects
            {
                public static class Costs
                {
                    public const string ExchangeRateForInvoiceNotDefined = "Nie zdefiniowano kursu waluty dla dokumentu.";
                }
            }

            public const string AllFilesXlsx = "Pliki programu Excel (*.xlsx)|*.xlsx";
            public const string CzyUruchomicAplikacje = "Czy otworzyć wyeksportowany plik?";
            public const string MamWybranaFakture = "Do wybranej faktury wystawiono już notę odsetkową. Czy wystawić kolejną?";
            public const string CzyChceszWystawicWezwanieMimoIstnienia = "Do wybranej faktury wystawiono już wezwanie do zapłaty. Czy chcesz wystawić kolejne?";
        }

        public static class FormatDokumentow
        {
            /// <summary>The payment's document type (upper case) of a sales invoice.</summary>
            public const string SalesOrder = Consts.Flagi.FakturaSprzedazy;
        }
    }
}
