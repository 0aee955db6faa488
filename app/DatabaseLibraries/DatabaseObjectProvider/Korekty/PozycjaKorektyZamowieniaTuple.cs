/*
 * Groups three PozycjaKorektyZamowienia references under the Korekta, Oryginal and Roznica
 * properties and computes nothing from them.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZamowieniaTuple
    {
        private PozycjaKorektyZamowienia korekta;

        private PozycjaKorektyZamowienia oryginal;

        private PozycjaKorektyZamowienia roznica;

        /// <summary>
        /// All three start null, and Roznica is not recomputed when Korekta or Oryginal change, so
        /// whoever sets them keeps the three consistent.
        /// </summary>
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
