/*
 * Groups three goods lines of a correction: the corrected line, the original one and their
 * difference. The class only stores them; each is null until assigned, and Roznica is not
 * recomputed when the other two change.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZamowieniaTuple
    {
        private PozycjaKorektyZamowienia korekta;
        private PozycjaKorektyZamowienia oryginal;
        private PozycjaKorektyZamowienia roznica;

        public PozycjaKorektyZamowieniaTuple()
        {
        }

        public PozycjaKorektyZamowienia Korekta
        { 
            get { return korekta; }
            set { korekta = value; } 
        }

        public PozycjaKorektyZamowienia Oryginal
        { 
            get { return oryginal; }
            set { oryginal = value; } 
        }

        public PozycjaKorektyZamowienia Roznica
        { 
            get { return roznica; }
            set { roznica = value; } 
        }
    }
}
