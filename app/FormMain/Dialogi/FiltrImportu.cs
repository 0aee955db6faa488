/*
 * Holds eleven independent on/off flags named after import fields, from CenaZakupu to Producent.
 * Each flag is a plain property over its own private bool field, with no validation, events or
 * links between flags, so any combination of values is allowed.
 */
namespace FormMain.Dialogi
{
    /// <summary>
    /// A new instance has every flag false, because bool fields default to false and no constructor
    /// sets them.
    /// </summary>
    public class FiltrImportu
    {

        /// <summary>
        /// Each field is read and written only by the property of the same name without the p
        /// prefix.
        /// </summary>
        bool pCenaZakupu;
        bool pCenaSprzedazy;
        bool pNazwa;
        bool pJednostka;
        bool pFormat;
        bool pKod;
        bool pKodPKWiU;
        bool pKolor;
        bool pOpis;
        bool pWaga;
        bool pProducent;

        #region properties
        /// <summary>
        /// Setting a flag stores the value exactly as given and changes nothing else.
        /// </summary>
        public bool CenaZakupu
        {
            get
            {
                return pCenaZakupu;
            }
            set
            {
                pCenaZakupu = value;
            }
        }
        public bool CenaSprzedazy
        {
            get
            {
                return pCenaSprzedazy;
            }
            set
            {
                pCenaSprzedazy = value;
            }
        }
        public bool Nazwa
        {
            get
            {
                return pNazwa;
            }
            set
            {
                pNazwa = value;
            }
        }
        public bool Jednostka
        {
            get
            {
                return pJednostka;
            }
            set
            {
                pJednostka = value;
            }
        }
        public bool Format
        {
            get
            {
                return pFormat;
            }
            set
            {
                pFormat = value;
            }
        }
        public bool Kod
        {
            get
            {
                return pKod;
            }
            set
            {
                pKod = value;
            }
        }
        /// <summary>
        /// Separate from Kod: setting one leaves the other as it was.
        /// </summary>
        public bool KodPKWiU
        {
            get
            {
                return pKodPKWiU;
            }
            set
            {
                pKodPKWiU = value;
            }
        }
        public bool Kolor
        {
            get
            {
                return pKolor;
            }
            set
            {
                pKolor = value;
            }
        }
        public bool Opis
        {
            get
            {
                return pOpis;
            }
            set
            {
                pOpis = value;
            }
        }
        public bool Waga
        {
            get
            {
                return pWaga;
            }
            set
            {
                pWaga = value;
            }
        }
        /// <summary>
        /// A new flag follows the same pattern: a private bool field plus a public property that
        /// passes straight through to it.
        /// </summary>
        public bool Producent
        {
            get
            {
                return pProducent;
            }
            set
            {
                pProducent = value;
            }
        }

        #endregion


    }
}
