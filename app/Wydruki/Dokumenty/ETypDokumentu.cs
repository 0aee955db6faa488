namespace Wydruki.Dokumenty
{
    /// <summary>
    /// The kind of a printed document (CDokument.TypDokumentu), set by each document class in its
    /// constructor; the printer (Drukarz) reads it.
    /// </summary>
    public enum ETypDokumentu
    {
        Nieokreslony,
        Faktura,
        FakturaMarza,
        Korekta,
        Rachunek,
        Zamowienie,
        ZamowienieRozszerzone,
        Zlecenie,
        ZestawienieFaktur,
        ZestawienieSprzedazy,
        DokumentKP,
        DokumentKW,
        DokumentPWRW,
        DokumentPZ
    }
}
