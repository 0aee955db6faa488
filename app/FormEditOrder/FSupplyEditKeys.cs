using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace FormEditOrder
{
    public partial class FSupplyEdit
    {
        private const string RegkeySupplyEditFormPosition = "Form_FSupplyEdit";
        private const string RegpanelkeySupplyEdit = "Form_FSupplyEdit_Wycena";
        private const string RegflagKeySupplyEditWyborFlagiKom = BaseClasses.Consts.Flagi.MagazynZamowienie;

        /// <summary>
        /// Brings the source document's custom fields over to the order and shows them.
        /// </summary>
        private void UzupelnijPolaDodatkowe<T>(IDokumentPolaDodatkowe<T> zrodlo) where T : IIdentifiableDocument
        {
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(_faktura, PolaDodatkoweTypDokumentu.FromDocument(zrodlo), zrodlo.Dokument.Guid);
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(_faktura, _customFields);
        }
    }

    /// <summary>
    /// The rights FSupplyEdit checks for printing and for editing print templates.
    /// </summary>
    internal static class Names
    {
        internal const string AccessToOptionEditPrintSchemas = "FormularzeSzablonyEdycja";
        internal const string AccessToOptionCreatePrintSchemas = "FormularzeSzablonyDrukowanie";
    }

    /// <summary>
    /// The print template types FSupplyEdit lists: the order's own (its document code) and labels.
    /// </summary>
    internal static class TypeNames
    {
        internal const string TypDokumentuZamówienieTowarów = "ZD";
        internal const string TypDokumentuEtykieta = "WE";
    }

    /// <summary>
    /// The messages FSupplyEdit shows.
    /// </summary>
    internal static class Messages
    {
        internal const string MsgSupplyOrderClosed = "Zamówienie jest zamknięte i nie można go zmieniać.";
        internal const string MsgKontrahentNieWybrany = "Najpierw wybierz dostawcę.";
        internal const string MsgKontrahentZablokowany = "Wybrany kontrahent jest zablokowany.";
        internal const string MsgBrakPozycji = "Każda pozycja zamówienia musi mieć nazwę.";
        internal const string MsgDebtNumberExist = "Zamówienie o tym numerze już istnieje. Czy zapisać je mimo to?";
        internal const string MsgZapotrzebowanieNrZat = "Zamówienie towaru nr ";
    }
}
