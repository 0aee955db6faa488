namespace Wydruki.Helpers
{
    /// <summary>
    /// The captions the newer sales-invoice and bill prints (XrFakturaSprzedazy2, XrRachunek4)
    /// read; their version's resource is not in the first commit, so they are put together from
    /// the captions the other prints of this part use.
    /// </summary>
    public static class Resources
    {
        public const string Original = "ORYGINAŁ";
        public const string Kopia = "KOPIA";
        public const string Duplikat = "DUPLIKAT";
        public const string OryginalKopia = "ORYGINAŁ/KOPIA";
        public const string Sprzedawca = "Sprzedawca";
        public const string NabywcaUpowaznienieDoOdbioru = "Nabywca / osoba upoważniona do odbioru";
        public const string RabatXHintGeneric = "Rabat: {0} {1}";
        public const string FakturaNrXGeneric = "Faktura nr {0}";
        public const string MiejsceWystawieniaXGeneric = "Miejsce wystawienia: {0}";
        public const string Brak = "Brak";
        public const string WartoscFaktury1Generic = "Wartość faktury ({0}):";
        public const string SlownieIc = "Słownie: {0} {1}";

        public const string Header_CaptionPaymentMethod = "Forma płatności";
        public const string Header_CaptionPaymentDetails = "Szczegóły płatności";
        public const string Header_LabelSummaryDiscount = "Rabat: {0} {1}";
        public const string Header_PrintVoucher_Platnosci = "{0}";
        public const string Header_PrintPaymentTitle = "Rachunek {0}";
        public const string Header_PrintVoucher = "Rachunek nr {0}";
        public const string Header_SellerNIP = "NIP: {0}";
        public const string Header_spclabel_label59Text = " ({0})";
        public const string Header_NoteLabel = "Uwagi:";
        public const string Header_Payment = "Do zapłaty ({0}):";
        public const string Header_SumInWords = "Słownie: {0} {1}";
        public const string Header_TitlePrintDuplicate = "DUPLIKAT";
        public const string Header_TitlePrintOriginalAndCopy = "ORYGINAŁ/KOPIA";
        public const string Header_TitlePrintVoucherCopy1_Rachunku = "ORYGINAŁ";
        public const string Header_TitlePrintVoucherCopy2 = "KOPIA";
    }
}
