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
}
