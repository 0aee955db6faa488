using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace FormEditOrder
{
    public partial class FEdycjaWezwania
    {
        /// <summary>
        /// Brings the source document's custom fields over to the summons and shows them.
        /// </summary>
        private void KopiujPolaDodatkowe<T>(IDokumentPolaDodatkowe<T> zrodlo) where T : IIdentifiableDocument
        {
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(wezwanie, PolaDodatkoweTypDokumentu.FromDocument(zrodlo), zrodlo.Dokument.Guid);
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(wezwanie, polaDodatkowe);
        }
    }

    /// <summary>
    /// The rights FEdycjaWezwania checks and the bank dictionary it opens.
    /// </summary>
    internal static class CAccesses
    {
        internal const string SlownikiKontrahenci = "FormularzeSzablonyEdycja";
        internal const string PrintOrdersWezwaniaZaplaty = "WezwaniaDoZaplaty_Wydruk";
        internal static readonly string AssemblyDatabaseLibraries = typeof(Dictionaries.Definitions.DBanki).Assembly.GetName().Name;
        internal static readonly string TypeDictionaryBanki = typeof(Dictionaries.Definitions.DBanki).FullName;
    }

    /// <summary>
    /// Where FEdycjaWezwania keeps its window position.
    /// </summary>
    internal static class CRegistry
    {
        internal const string RegFPositionNazwa = "Form_FEdycjaWezwania";
    }
}
