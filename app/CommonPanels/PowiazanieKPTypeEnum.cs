namespace CommonPanels
{
    /// <summary>
    /// Values of a linked cash receipt's Typ: 0 for the one counted into the document's pricing
    /// (DokumentPaneluKP.WliczDoWyceny resets Typ to 0), 1 for the others linked to it.
    /// </summary>
    public static class PowiazanieKPTypeEnum
    {
        public const int ZeZrodla = 0;
        public const int ZRelacji = 1;
    }
}
