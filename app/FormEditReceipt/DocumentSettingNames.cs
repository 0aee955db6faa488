namespace FormEditReceipt
{
    /// <summary>
    /// The names the bill editor reads its settings under. The window position and the pricing
    /// panel are restored under the key they are saved under (ZapiszUstawieniaFormularza).
    /// </summary>
    internal static class DocumentSettingNames
    {
        internal const string RozliczenieZOntemNaFakturze = "RozliczenieZOntemNaFakturze";
        internal const string ReceiptParentKey = "FEdycjaRachunku";
    }

    internal static class SettingsTable
    {
        internal const string PanelWycenyFaktury = "FEdycjaRachunku";
    }
}
