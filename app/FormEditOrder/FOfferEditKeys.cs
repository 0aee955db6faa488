namespace FormEditOrder
{
    /// <summary>
    /// The rights FOfferEdit checks before opening a linked document or editing a template, and the
    /// type of the label templates it lists.
    /// </summary>
    internal static class BazaUprawnien
    {
        internal const string Dokument_Szablon_Edycja_Uprawnienie = "FormularzeSzablonyEdycja";
        internal const string Dokument_FakturaSprzedazy_Edycja_Uprawnienie = "Dokument_FakturaSprzedazy_Edycja";
        internal const string Dokument_FakturaProforma_Edycja_Uprawnienie = "Dokument_FakturaProforma_Edycja";
        internal const string Dokument_FakturaZaliczkowa_Edycja_Uprawnienie = "Dokument_FakturaZaliczkowa_Edycja";
        internal const string Dokument_Paragon_Edycja_Uprawnienie = "Dokument_Paragon_Edycja";
        internal const string Dokument_ZamowienieOdbiorcy_Edycja_Uprawnienie = "Dokument_ZamowienieOdbiorcy_Edycja";
        internal const string Dokument_ZlecenieWewnetrzne_Edycja_Uprawnienie = "Dokument_ZlecenieWewnetrzne_Edycja";
        internal const string Dokument_Marza_Podglad_Uprawnienie = "Dokument_Marza_Podglad";
        // the label templates' type (CCommonSettings.DomyslnySzablonWE)
        internal const string Etykieta_Edycja_Uprawnienie = "WE";
    }

    /// <summary>
    /// The offer's document code: its flags and print templates are kept under it (Flagi.Oferta).
    /// </summary>
    internal static class DokumentyPaths
    {
        internal const string Oferta_Edycja_Uprawnienie = BaseClasses.Consts.Flagi.Oferta;
        internal const string Oferta_Podglad_Uprawnienie = "Oferta_Podglad";
    }

    /// <summary>
    /// Where FOfferEdit keeps its window position and its pricing panel's layout.
    /// </summary>
    internal static class RegKeysWindow
    {
        internal const string FOfferEdit = "Form_FOfferEdit";
        internal const string FOfferEditFrame = "Form_FOfferEdit_Wycena";
    }
}
