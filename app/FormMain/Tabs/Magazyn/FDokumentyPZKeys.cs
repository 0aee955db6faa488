namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The access-right keys, texts and filters of the goods-receipt (PZ) list, read as
    /// DalbenoResources.Name: the first commit does not hold that resource class. PZ and WZ share the
    /// warehouse-document rights (the names say PZWZ), so the keys are the WZ list's own.
    /// </summary>
    internal static class DalbenoResources
    {
        internal const string prawoKartoteki_AccessRestriction = FormEditCommon.Actions.ContractorAssignment;
        internal const string prawoDokumentyMagazynowePZWZ_Dodaj = "C6E84FBA-12CF-4BC1-B60C-A69A8FD1F530";
        internal const string prawoDokumentyMagazynowePZWZ_Edytuj = "955EA77D-91F7-446D-8F9E-25AAF1045145";
        internal const string prawoDokumentyMagazynowePZWZ_Usun = "ACC1D9DC-9DF2-4CD3-847E-5E79A7B12E1E";
        internal const string prawoDokumentyMagazynowePZWZ_Wydruk = "7DCFD0F2-F869-42CB-9ABD-3630895B9A34";
        internal const string prawoFakturyBufor_Dodaj = "345AD80B-D6BE-49D1-8F9E-25A4BAF1045C";
        internal const string prawoFakturyZakupuBufor_Dodaj = "FakturyZakupuBufor_Dodaj";
        internal const string prawoTerminarz_Dodaj = "36FD8035-BB1E-47D6-965B-7E6F3AF67F47";
        internal const string prawoGridExportToXls = "6DCFD0F2-F869-42CB-9ABD-3630895B9A34";

        /// <summary>A filter that is never true: the lower grid shows nothing.</summary>
        internal const string NoDocuments = "(1=2)";
        internal const string AudytDokumentPZUsuniecie = "Dokument PZ";
        internal const string FUsuwaniePZWZ_Lista_dokumentow_powiazanych = "Nie można usunąć dokumentów powiązanych:";

        internal const string FurtherDocuments_Id = "Id";
        internal const string FurtherDocuments_DocumentType = "Typ dokumentu";
        internal const string FurtherDocuments_DocumentStatus = "Status";
        internal const string _Date = "Data";
        internal const string _NettoAmountInPLN = "Wartość netto [PLN]";
        internal const string _Amount = "Wartość brutto";
        internal const string CONSTTITLE_Ilosc = "Ilość";
        internal const string Quantity2 = "Ilość 2";
        internal const string Quantity3 = "Ilość 3";
        internal const string CONSTFORMAT_Data = "yyyy-MM-dd";
        /// <summary>The quantity column of the lower grid, which LoadSettings moves.</summary>
        internal const string FWzPzBase_IloscReal = NavBDDokument.SumaIlosci;
    }

    /// <summary>
    /// The columns of the receipt list's navigables: the key of the receipts (NavBDDokumentPZ) and
    /// the receipt and goods columns of its lines (NavBDDokumentPZWiersz).
    /// </summary>
    internal static class NavBDDokumentPZWZ
    {
        internal const string Id = "ROW_ID";
        internal const string IdRekordu = "PZ";
        internal const string IdProduktu = "IDTOW";
    }

    /// <summary>
    /// The document columns the receipt list shows and reads, under the names its own code reads
    /// them by (NumerPelny, DataWystawienia).
    /// </summary>
    internal static class NavBDDokument
    {
        internal const string Id = "Id";
        internal const string NumerPelny = "NumerPelny";
        internal const string DataWystawienia = "DataWystawienia";
        internal const string TypDokumentu = "TypDokumentu";
        internal const string NazwaStatusu = "NazwaStatusu";
        internal const string WartoscNetto = "WartoscNetto";
        internal const string WartoscBrutto = "WartoscBrutto";
        internal const string SumaIlosci = "SumaIlosci";
        internal const string SumaIlosci2 = "SumaIlosci2";
        internal const string SumaIlosci3 = "SumaIlosci3";
    }

    /// <summary>
    /// The calendar status and label of a warehouse document's follow-up: the values the WZ list
    /// gives the same entry.
    /// </summary>
    internal enum ApptStatus
    {
        Tentative = 2
    }

    internal enum ApptLabel
    {
        PZWZ = 11
    }
}
