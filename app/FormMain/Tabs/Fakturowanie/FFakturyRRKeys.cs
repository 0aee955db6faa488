namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The VAT RR invoices list's tab Guid, its history name and the access-right keys it checks,
    /// in the "Tab." family of the other invoice lists (its sales invoice rights are the sales list's).
    /// </summary>
    internal static class EntitiesGuid
    {
        internal const string MauczFakturyRR = "5e0b8f5c-6a1d-4c1e-9a43-2f7d3c9b1a60";
        internal const string FFakturyRR = "Faktury RR";
        internal const string MOPerUsuniecieFakturSprzedazy = "Tab.Faktury.Sprzedaz.Delete";
        internal const string MOPerDodanieFakturSprzedazy = "Tab.Faktury.Sprzedaz.Edit";
        internal const string MOPerEdycjaFakturSprzedazy = "Tab.Faktury.Sprzedaz.Edit";
        internal const string MOPerDrukowanieFakturSprzedazy = "Tab.Faktury.Sprzedaz.Print";
        internal const string MOPerRozliczanieFSiKPiKW = "Tab.Faktury.Sprzedaz.Rozliczenie";
        internal const string MOPerExportDokumentowDoFormatowXLSiXLSX = "Tab.Faktury.Sprzedaz.Eksport";
        internal const string UprawnieniaFakturyRR = "Tab.Faktury.RR.Wszystkie";
    }
}

namespace Registry
{
    /// <summary>The user-registry key the VAT RR invoices list keeps its filters under.</summary>
    internal static class RegistryPaths
    {
        internal const string FiltrFaktRR = "FFakturyRR";
    }

    /// <summary>The user-registry values of the VAT RR invoices list's filters.</summary>
    internal static class RegistryKeys
    {
        internal const string Dat_filtr = "Dat_filtr";
        internal const string Pr_filtr = "Pr_filtr";
        internal const string Termin_filtr = "Termin_filtr";
        internal const string Kontr_filtr = "Kontr_filtr";
        internal const string Podm_filtr = "Podm_filtr";
        internal const string Blokada_filtr = "Blokada_filtr";
        internal const string TerminZaplaty = "TerminZaplaty";
        internal const string BlokadaWlaczonaFiltr = "BlokadaWlaczonaFiltr";
        internal const string BlokadaWylaczonaFiltr = "BlokadaWylaczonaFiltr";
        internal const string TerminoweFiltr = "TerminoweFiltr";
        internal const string NieterminoweFiltr = "NieterminoweFiltr";
        internal const string NiePrzeksiegowaneFiltr = "NiePrzeksiegowaneFiltr";
        internal const string PrzeksiegowaneFiltr = "PrzeksiegowaneFiltr";
        internal const string KontrahentIDFiltr = "KontrahentIDFiltr";
        internal const string PodmiotIDFiltr = "PodmiotIDFiltr";
        internal const string DatOd = "DatOd";
        internal const string DatDo = "DatDo";
    }
}
