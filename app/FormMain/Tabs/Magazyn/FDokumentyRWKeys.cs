namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The access-right keys of the internal-issue (RW) list.
    /// </summary>
    internal static class OperationGuidList
    {
        internal const string FDOCUMENTSRW_NEW = "{E9A69D4F-D7FA-44F6-A4AB-8B8825BACB29}";
        internal const string FDOCUMENTSRW_UPDATE = "{2AC7BB7F-3140-4D0B-9878-8EB61B222CB1}";
        internal const string FDOKUMENTUWRW_USUNIECIE = "{87145E42-3BEF-4F04-9CF4-8D6C5B407964}";
        internal const string DOCUMENTSRW_WYDRUK = "{6F1DA0DD-70CE-4951-8D10-37CB313CE995}";
        internal const string FDOCUMENTSRW_UZYTKOWNIK_OGL = "{2526D451-5F44-4393-AFC3-22AE8FDFDB6D}";
        internal const string EXPORT_XLSX = "{A389C8FE-2AC0-4EF6-B67A-5B73F5467534}";
    }

    /// <summary>
    /// The captions and questions of the RW list.
    /// </summary>
    internal static class BaseTranslations
    {
        internal const string RowId = "Id";
        internal const string Date = "Data";
        internal const string Document = "Dokument RW";
        internal const string Warehouse = "Magazyn";
        internal const string Netto = "Wartość netto";
    }

    internal static class TortazoReadFirmFortTranslations
    {
        internal const string NumDruku = "Numer";
        internal const string TowarUslugaCaption = "Towar / usługa";
        internal const string Ilosc = "Ilość";
        internal const string Cena = "Cena netto";
        internal const string Brutto = "Wartość brutto";
        internal const string CzyChceszUsunacDokument = "Czy usunąć ten dokument?";
        internal const string ZdecydujCzyChceszUsunac = "Czy usunąć zaznaczone dokumenty ({0})?";
        internal const string NieMoznaUsunacNastepujacychDokumentow = "Nie można usunąć następujących dokumentów:";
    }

    /// <summary>
    /// The kinds of RW document (IdTypuDokumentu): an electronic RW is never deleted from the list.
    /// </summary>
    internal enum TypDokumentu
    {
        RW = 0,
        ElektroniczneRW = 1
    }
}

namespace FormMain.Tabs.Magazyn
{
    using BaseClasses.Enums;

    /// <summary>
    /// The kinds of delivery document a stocktaking line points at, by their type code.
    /// </summary>
    internal enum DocumentType
    {
        [StringValue("PZ")] DokumentZakupu,
        [StringValue("WZ")] DokumentSprzedazy,
        [StringValue("PW")] DokumentProdukcji,
        [StringValue("RW")] DokumentRozchodu,
        [StringValue("MM+")] DokumentMMPlus,
        [StringValue("MM-")] DokumentMMMinus
    }

    /// <summary>
    /// The access-right keys of the warehouse document editors.
    /// </summary>
    internal enum UserModule
    {
        [StringValue("DokumentPZ")] DokumentPZ,
        [StringValue("DokumentWZ")] DokumentWZ,
        [StringValue("DokumentPW")] DokumentPW,
        [StringValue("DokumentRW")] DokumentRW,
        [StringValue("DokumentMM")] DokumentMM
    }
}
