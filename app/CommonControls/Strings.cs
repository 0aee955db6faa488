namespace CommonControls
{
    /// <summary>
    /// The texts and registry names the payment dialogs read; the resource of the first commit's
    /// version is not in it, so they are written from their callers.
    /// </summary>
    public static class Strings
    {
        /// <summary>The machine-wide registry name of the default cash register.</summary>
        public const string Formularze_DomyslnaCashID = "Formularze_DomyslnaKasaID";

        public const string Wyplata_KwotaWyplatyNieMozeByWyzszaNizNaleznosc = "Kwota wypłaty nie może być wyższa niż należność.";

        public const string Dialog_Anuluj = "Anuluj";

        public const string Dialog_Potwierdz = "Potwierdź";

        /// <summary>The legal tender: documents in it carry no exchange rate in the EDI export.</summary>
        public const string WalutaPrawna = "PLN";
    }
}
