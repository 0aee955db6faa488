/*
 * Holds seven text properties, NrFaktury through NrZlecenia, with plain get and set accessors. The
 * constructor sets each of them to an empty string, so a new instance returns "" rather than null
 * from each property until a caller assigns something else.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    public class DokumentyPowiazaneDTO
    {
        #region Properties

        private string _nrFaktury;
        public string NrFaktury
        {
            get { return _nrFaktury; }
            set { _nrFaktury = value; }
        }

        private string _nrProformy;
        public string NrProformy
        {
            get { return _nrProformy; }
            set { _nrProformy = value; }
        }

        private string _nrRachunku;
        public string NrRachunku
        {
            get { return _nrRachunku; }
            set { _nrRachunku = value; }
        }

        private string _nrParagonu;
        public string NrParagonu
        {
            get { return _nrParagonu; }
            set { _nrParagonu = value; }
        }

        private string _nrZamowienia;
        public string NrZamowienia
        {
            get { return _nrZamowienia; }
            set { _nrZamowienia = value; }
        }

        private string _nrZaliczki;
        public string NrZaliczki
        {
            get { return _nrZaliczki; }
            set { _nrZaliczki = value; }
        }

        private string _nrZlecenia;
        public string NrZlecenia
        {
            get { return _nrZlecenia; }
            set { _nrZlecenia = value; }
        }


        #endregion

        #region Constructor
        /// <summary>
        /// Starts every property as string.Empty. The setters do not guard against null, so a
        /// caller that later assigns null explicitly still gets null back.
        /// </summary>
        public DokumentyPowiazaneDTO()
        {
            NrFaktury = string.Empty;
            NrProformy = string.Empty;
            NrRachunku = string.Empty;
            NrParagonu = string.Empty;
            NrZamowienia = string.Empty;
            NrZaliczki = string.Empty;
            NrZlecenia = string.Empty;
        }

        #endregion
    }
}
