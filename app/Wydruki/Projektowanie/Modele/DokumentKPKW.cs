/*
 * Holds the shared header data for KP and KW documents: the entity and counterparty as nested
 * objects, flat copies of names, addresses and NIP numbers, the amount in figures and in words,
 * and the currency symbol and rate. The class is abstract and its constructor is protected, so
 * instances are built through a derived type such as DokumentKP or DokumentKW, each of which adds
 * only its own date. Every property is a plain get/set pair with no checks or derived values, so
 * the code that fills the model must keep related fields consistent.
 */
namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// Dane dokumentu KP/KW
    /// </summary>
    public abstract class DokumentKPKW : BaseDataModel
    {
        #region -- Pola prywatne --
        /// <summary>
        /// The nested objects and the flat FirmaWlasna and Kontrahent strings below are stored
        /// independently; setting one never updates the other.
        /// </summary>
        Podmiot fDanePodmiotu;
        OpisKontrahenta fDaneKontrahenta;
        string fNumerDokumentu;
        string fTytul;
        string fDokumentOdebral;
        string fDokumentWystawil;
        string fFirmaWlasnaAdres;
        string fFirmaWlasnaNazwa;
        string fFirmaWlasnaNIP;
        string fKontrahentAdres;
        string fKontrahentNazwa;
        string fKontrahentNip;
        string fUwagi;
        /// <summary>
        /// Wartosc and WartoscSlownie are not linked, and nothing here converts the amount to
        /// words, so both must be set together.
        /// </summary>
        decimal fWartosc;
        string fWartoscSlownie;

        // SPW
        private string fWalutaSymbol;
        /// <summary>
        /// A decimal defaults to 0, so a rate that was never set reads as 0, not 1.
        /// </summary>
        private decimal fWalutaKurs;
        
        #endregion

        #region -- Konstruktor --

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        protected DokumentKPKW()
        {
        }

        #endregion

        #region -- Właściwości --
        public Podmiot DanePodmiotu
        {
            get { return fDanePodmiotu; }
            set { fDanePodmiotu = value; }
        }

        public OpisKontrahenta DaneKontrahenta
        {
            get { return fDaneKontrahenta; }
            set { fDaneKontrahenta = value; }
        }

        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { fNumerDokumentu = value; }
        }
        public string Tytul
        {
            get { return fTytul; }
            set { fTytul = value; }
        }
        public string DokumentOdebral
        {
            get { return fDokumentOdebral; }
            set { fDokumentOdebral = value; }
        }
        public string DokumentWystawil
        {
            get { return fDokumentWystawil; }
            set { fDokumentWystawil = value; }
        }
        public string FirmaWlasnaAdres
        {
            get { return fFirmaWlasnaAdres; }
            set { fFirmaWlasnaAdres = value; }
        }
        public string FirmaWlasnaNazwa
        {
            get { return fFirmaWlasnaNazwa; }
            set { fFirmaWlasnaNazwa = value; }
        }
        /// <summary>
        /// Backed by fFirmaWlasnaNIP; the property spells it Nip while the field spells it NIP.
        /// </summary>
        public string FirmaWlasnaNip
        {
            get { return fFirmaWlasnaNIP; }
            set { fFirmaWlasnaNIP = value; }
        }
        public string KontrahentAdres
        {
            get { return fKontrahentAdres; }
            set { fKontrahentAdres = value; }
        }
        public string KontrahentNazwa
        {
            get { return fKontrahentNazwa; }
            set { fKontrahentNazwa = value; }
        }
        public string KontrahentNip
        {
            get { return fKontrahentNip; }
            set { fKontrahentNip = value; }
        }
        public string Uwagi
        {
            get { return fUwagi; }
            set { fUwagi = value; }
        }
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { fWartosc = value; }
        }
        public string WartoscSlownie
        {
            get { return fWartoscSlownie; }
            set { fWartoscSlownie = value; }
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
