namespace BaseClasses.Database
{
    /// <summary>
    /// The access-right keys and the print-template type the accounting-note editor uses.
    /// </summary>
    public static class KeyToken
    {
        public const string SK_PRT_SCHEMA_DESIGNER = "FormularzeSzablonyEdycja";
        public const string SK_DOK_DOK_NOWA_NOT_ODSETK_EDYCJA = "Dokument_NotaKsiegowa_Edycja";
        public const string KEY_TYP_SZABLONU_NK = "NK";
    }
}
