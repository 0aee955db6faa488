namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Keys of the texts the editors of RepositoryHelper show (Language.GetString).
    /// </summary>
    public static class LanguageStringsHelpers
    {
        public const string AccountProof = "Dowód księgowy";
        public const string Brak = "Brak";
        public const string Client = "Klient";
        public const string Commodity = "Towar";
        public const string Company = "Firma";
        public const string CompanyIn = "Przyjęcie";
        public const string CompanyInventory = "Inwentaryzacja";
        public const string CompanyMove = "Przesunięcie";
        public const string CompanyOrderCheckout = "Realizacja zamówienia";
        public const string CompanyOut = "Wydanie";
        public const string Completed = "Zakończone";
        public const string CorrectionInvoice = "Faktura korygująca";
        public const string CorrectionPKWiU = "Korekta PKWiU";
        public const string Ignored = "Pominięte";
        public const string InvoiceVAT = "Faktura VAT";
        public const string NIPZweryfikowany = "NIP zweryfikowany";
        public const string New = "Nowe";
        public const string OtherProofs = "Inne dowody";
        public const string Paid = "Zapłacone";
        public const string Potwierdzono = "Potwierdzono";
        public const string Purchase = "Zakup";
        public const string Sale = "Sprzedaż";
        public const string Service = "Usługa";
        public const string SprawdzNIP = "Sprawdź NIP";
        public const string UE = "UE";
        public const string UnPaid = "Niezapłacone";
        public const string UnableToPayed = "Nieściągalne";
    }
}
