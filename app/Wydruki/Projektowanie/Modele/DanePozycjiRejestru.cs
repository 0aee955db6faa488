using System;

namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// Holds one row of a VAT register printout; every member is a plain stored value with no
    /// checks, and any rule between the fields must be kept by the code that fills it.
    /// </summary>
    public class DanePozycjiRejestru
    {
        #region -- Pola prywatne --

        private int fNrPozycji; // Numer pozycji w rejestrze.
        private int fIdDokumentu; // Id dokumentu zasilającego rejestr (SadFa_ID).
        /// <summary>
        /// The number as printed is kept separately from the format of that number, so a printout
        /// may show either one.
        /// </summary>
        private string fNumerDokumentu; // Rzeczywki numer dokumentu (pozycja DM_DOKUMENT_SP.DS_WARTOSC_NUMER).
        private string fFormatNumeru;    // Format numeru dokumentu (pozycja DM_DOKUMENT_SP.DS_FORMAT_NUMERU)
        /// <summary>
        /// The three dates are DateTime, not nullable, so a date that is never set stays at
        /// DateTime.MinValue rather than empty.
        /// </summary>
        private DateTime fDataSprzedazy; // Data sprzedaży.
        private DateTime fDataWystawienia; // Data wystawienia.
        private DateTime fTerminPlatnosci; // Termin płatności.
        private string fFormaPlatnosci; // Symbol formy płatności.
        /// <summary>
        /// The only public field and the only nullable one here; null means the row has no
        /// contractor id, while the NIP, name and address may still be filled.
        /// </summary>
        public int? KontrahentID;
        private string fKontrahentNIP; // NIP kontrahenta.
        private string fKontrahentNazwa; // Nazwa kontrahenta.
        private string fKontrahentAdres; // Adres kontrahenta.
        private string fKontrahentPanstwo; //Państwo kontrahenta
        private string fRodzaj; // Rodzaj dokumentu.
        /// <summary>
        /// Nothing in this class links this number to Rodzaj; it may be null on documents that are
        /// not corrections.
        /// </summary>
        private string fNumerDokumentuKorygowanego;
        private string fJPKKodyGTU;
        private string fJPKKodyProcedur;

        // SPW
        private string fWalutaSymbol;
        /// <summary>
        /// Defaults to zero when no rate is set, so any sum that multiplies by this rate gives zero
        /// for that row.
        /// </summary>
        private decimal fWalutaKurs;

        #endregion

        #region -- Właściwości --

        /// <summary>
        /// Numer pozycji
        /// </summary>
        public int NrPozycji
        {
            get { return fNrPozycji; }
            set { fNrPozycji = value; }
        }

        /// <summary>
        /// Id dokumentu
        /// </summary>
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { fIdDokumentu = value; }
        }

        /// <summary>
        /// Numer dokumentu
        /// </summary>
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { fNumerDokumentu = value; }
        }

        /// <summary>
        /// Formt numeru
        /// </summary>
        public string FormatNumeru
        {
            get { return fFormatNumeru; }
            set { fFormatNumeru = value; }
        }

        /// <summary>
        /// Data sprzedaży
        /// </summary>
        public DateTime DataSprzedazy
        {
            get { return fDataSprzedazy; }
            set { fDataSprzedazy = value; }
        }

        /// <summary>
        /// Wystawiania sprzedaży
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { fDataWystawienia = value; }
        }

        /// <summary>
        /// Termin płatności
        /// </summary>
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { fTerminPlatnosci = value; }
        }

        /// <summary>
        /// Symbol formy płatności
        /// </summary>
        public string FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { fFormaPlatnosci = value; }
        }

        /// <summary>
        /// NIP kontrahenta
        /// </summary>
        public string KontrahentNIP
        {
            get { return fKontrahentNIP; }
            set { fKontrahentNIP = value; }
        }

        /// <summary>
        /// Nazwa kontrahenta
        /// </summary>
        public string KontrahentNazwa
        {
            get { return fKontrahentNazwa; }
            set { fKontrahentNazwa = value; }
        }

        /// <summary>
        /// Adres kontrahenta
        /// </summary>
        public string KontrahentAdres
        {
            get { return fKontrahentAdres; }
            set { fKontrahentAdres = value; }
        }

        /// <summary>
        /// Państwo kontrahenta
        /// </summary>
        public string KontrahentPanstwo
        {
            get { return fKontrahentPanstwo; }
            set { fKontrahentPanstwo = value; }
        }

        /// <summary>
        /// Rodzaj dokumentu
        /// </summary>
        public string Rodzaj
        {
            get { return fRodzaj; }
            set { fRodzaj = value; }
        }

        public string NumerDokumentuKorygowanego
        {
            get { return fNumerDokumentuKorygowanego; }
            set { fNumerDokumentuKorygowanego = value; }
        }


        /// <summary>
        /// Kody GTU dla JPK
        /// </summary>
        public string JPKKodyGTU
        {
            get { return fJPKKodyGTU; }
            set { fJPKKodyGTU = value; }
        }

        /// <summary>
        /// Kody procedur dla JPK
        /// </summary>
        public string JPKKodyProcedur
        {
            get { return fJPKKodyProcedur; }
            set { fJPKKodyProcedur = value; }
        }

        public string WalutaSymbol
        {
            get { return fWalutaSymbol; }
            set { fWalutaSymbol = value; }
        }
        public decimal WalutaKurs
        {
            get { return fWalutaKurs; }
            set { fWalutaKurs = value; }
        }

        #endregion
    }
}
