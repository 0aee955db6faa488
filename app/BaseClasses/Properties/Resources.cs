namespace BaseClasses.Properties
{
    /// <summary>
    /// BaseClasses' caption resources, which the first commit does not hold: the names and messages
    /// 013's project editor shows.
    /// </summary>
    internal static class Resources
    {
        internal static string AdvancePayment => "Faktura zaliczkowa";
        internal static string AdvanceProtocol => "Zamówienie do zaliczki";
        internal static string Contractor256 => "Nie wybrano kontrahenta.";
        internal static string CostOrder => "Zlecenie";
        internal static string DocTypesProject_Sing => "Projekt";
        internal static string DocumentBill => "Rachunek";
        internal static string DocumentBlocked => "Kontrahent jest zablokowany.";
        internal static string DocumentPZ => "Dokument PZ";
        internal static string DocumentROW => "Faktura proforma";
        internal static string DocumentTicket => "Paragon";
        internal static string DocumentWZ => "Dokument WZ";
        internal static string FinalInvoice => "Faktura końcowa";
        internal static string IntentDocument => "Korekta faktury zakupu";
        internal static string ProjectNew => "Nowy projekt";
        internal static string QuestionProjectDuplicate => "Projekt o tym numerze już istnieje. Czy zapisać mimo to?";
        internal static string RentalIn => "Dokument PW";
        internal static string RentalOut => "Dokument RW";
        internal static string Transaction => "Inny";
        internal static string VariousItemsBuy => "Faktura zakupu";
        internal static string VariousItemsSale => "Faktura sprzedaży";
    }
}
