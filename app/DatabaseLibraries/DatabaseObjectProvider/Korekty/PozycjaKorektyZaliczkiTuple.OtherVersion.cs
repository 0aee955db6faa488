/*
 * Groups three advance-payment lines of a correction: the corrected line, the original line and
 * their difference. Nothing here fills or computes them, and each stays null until assigned.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZaliczkiTuple
    {
        private PozycjaKorektyZaliczki korekta;
        private PozycjaKorektyZaliczki oryginal;
        private PozycjaKorektyZaliczki roznica;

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
