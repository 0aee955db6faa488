namespace DialogsCommon.Panels
{
    /// <summary>
    /// The purchase transaction code whose 'K' turned into 'S' marks a purchase register row that
    /// has a mirror in the sales register (PanelKsiegowyZakupu). The register's own codes are
    /// hidden strings, so this code is written from its name.
    /// </summary>
    internal static class CodesTransactionsVAT
    {
        internal const string Purchase_Zakupy = "ZK";
    }

    /// <summary>
    /// The texts PanelKsiegowyZakupu asks and shows, written from their names.
    /// </summary>
    internal static class MessagesResources
    {
        internal const string MessageRemovePositions = "Czy usunąć pozycje rejestru VAT?";
        internal const string MessageRemovePosSaleReg = "Odświeżenie usunie pozycje rejestru sprzedaży. Czy kontynuować?";
        internal const string DocumentUtilCollapse = "Zwiń";
        internal const string DocumentUtilExpand = "Rozwiń";
    }

    /// <summary>
    /// Site-link codes for GlobalHelper.OpenSite, in the upper case it compares.
    /// </summary>
    internal static class AplicationLinks
    {
        internal const string DalbenoMZSite = "DALBENO_MZ";
    }
}
