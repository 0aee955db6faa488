namespace DialogsMenu
{
    /// <summary>
    /// The columns of the cash registers window (FKasy) in NavBDKasa's table BDKasa: the register's
    /// symbol is its name, its last use the date, and a deleted register is flagged, not removed.
    /// Active is the grid's unbound column.
    /// </summary>
    internal static class ColumnNames
    {
        internal const string KasaID = "BDKS_ID";
        internal const string Symbol = "BDKS_Nazwa";
        internal const string Description = "BDKS_Opis";
        internal const string Usage = "BDKS_Data";
        internal const string Deleted = "BDKS_Usuniete";
        internal const string Active = "Active";
    }

    /// <summary>
    /// The texts of the cash registers window.
    /// </summary>
    internal static class Locale
    {
        internal const string ValidatedIsRequired = "Podaj symbol każdej kasy.";
        internal const string SelectedCashRegister = "Nie można usunąć pierwszej kasy.";
        internal const string AssignCashRegistry = "Czy usunąć wybraną kasę?";
    }
}
