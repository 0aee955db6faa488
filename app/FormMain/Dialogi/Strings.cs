namespace FormMain.Dialogi
{
    /// <summary>
    /// Registry names the payment dialogs keep their last choices under.
    /// </summary>
    internal static class Strings
    {
        /// <summary>Whether the single payment dialog last printed its KP/KW.</summary>
        internal const string RozliczenieKPKW_RejestrLastChecked = "RozliczenieKPKW_LastChecked";

        /// <summary>The branch of the collective payment dialog.</summary>
        internal const string RozliczenieZbiorowe = "RozliczenieZbiorowe";

        /// <summary>Whether the collective payment dialog last printed its KP/KW.</summary>
        internal const string DrukujKPKW = "DrukujKPKW";

        /// <summary>The machine-wide default cash register, the same setting the single payment dialog reads.</summary>
        internal const string DefaultCashDisplayId = CommonControls.Strings.Formularze_DomyslnaCashID;
    }

    /// <summary>
    /// Messages of the collective payment dialog.
    /// </summary>
    internal static class ResourceHelper
    {
        internal const string RozliczenieWieksze = "Kwota wpłaty jest wyższa niż wartość wybranych dokumentów.";
    }

    /// <summary>
    /// Registry names the margin statements keep their window position under.
    /// </summary>
    internal static class RegistryKeys
    {
        internal const string PozycjaOknaSprzedazyTowaru = "FZestawienieMarzyGrupyTowarow";

        /// <summary>The stocktaking editor's window position.</summary>
        internal const string InwentaryzacjaForm = "FEdycjaInwentaryzacji";
    }

    /// <summary>
    /// Registry names shared by the statements.
    /// </summary>
    internal static class RegistryConstants
    {
        /// <summary>The folder files were last saved to, the key the goods margin statement uses too.</summary>
        internal const string DefaultDocumentDirectory = "KatalogDomyslnyZapisuPlikow";
    }

    /// <summary>
    /// Texts and site-link codes of the data-protection dialogs.
    /// </summary>
    internal static class Lang
    {
        /// <summary>The site-link code (GlobalHelper.OpenSite) of the page on the breach register's update.</summary>
        internal const string htRodoCUGSchematAktualizacji = "RODO_SCHEMAT_AKTUALIZACJI";

        /// <summary>The empty choice of a list.</summary>
        internal const string brak = "(brak)";
    }

    /// <summary>
    /// Help-page links and texts of the data-protection task dialog; the program has one language.
    /// </summary>
    internal static class Languages
    {
        /// <summary>The site-link code prefix (GlobalHelper.OpenSite) of the help pages.</summary>
        internal const string HelpSitePrefix = "";

        internal static string Translate(string text)
        {
            return text;
        }
    }

    internal static class TranslationsRodo
    {
        internal const string Brak = Lang.brak;

        internal const string WymagaOdbiorcaLubPracownik = "Należy wskazać zgłaszającego: kontrahenta lub pracownika.";
    }
}
