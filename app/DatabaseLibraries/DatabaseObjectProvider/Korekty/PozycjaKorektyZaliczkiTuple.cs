/*
 * Groups three PozycjaKorektyZaliczki references under the Korekta, Oryginal and Roznica
 * properties and computes nothing from them.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZaliczkiTuple
    {
        private PozycjaKorektyZaliczki korekta;

        private PozycjaKorektyZaliczki oryginal;

        private PozycjaKorektyZaliczki roznica;

        /// <summary>
        /// All three start null. Roznica is not updated when Korekta or Oryginal change, so code
        /// that sets them has to keep it in step.
        /// </summary>
        public PozycjaKorektyZaliczkiTuple()
        {
        }

        public PozycjaKorektyZaliczki Korekta
        {
            get { return korekta; }
            set { korekta = value; }
        }

        public PozycjaKorektyZaliczki Oryginal
        {
            get { return oryginal; }
            set { oryginal = value; }
        }

        public PozycjaKorektyZaliczki Roznica
        {
            get { return roznica; }
            set { roznica = value; }
        }
    }
}
