namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Result of correcting earlier advance payments. A new instance has null Pozycje and
    /// StawkiZaliczekRoznica, zero totals and the flag false, so it means nothing changed until it
    /// is filled in.
    /// </summary>
    public class KorektaDoPoprzednichZaliczek
    {
        private PozycjeKorektyPoprzednichZaliczek _pozycje;
        private StawkiKorekty _stawkaZaliczki;
        private decimal _sumaPoKorekcieNetto;
        private decimal _sumaPoKorekcieBrutto;
        private bool _zaliczkiZmodyfikowane;//jeżeli zaliczki były modyfikowane należy wykonać odjęcie z dokumentu głównego i dodanie zaliczek z powrotem, w przeciwnym wypadku nie wykonuj żadnych akcji bo nic się nie zmieniło

        public KorektaDoPoprzednichZaliczek()
        {

        }

        public PozycjeKorektyPoprzednichZaliczek Pozycje { get { return _pozycje; } set { _pozycje = value; } }
        /// <summary>
        /// Holds the difference in rates, not the rates after correction; the property name differs
        /// from the field name.
        /// </summary>
        public StawkiKorekty StawkiZaliczekRoznica { get { return _stawkaZaliczki; } set { _stawkaZaliczki = value; } }
        public decimal SumaPoKorekcieNetto { get { return _sumaPoKorekcieNetto; } set { _sumaPoKorekcieNetto = value; } }
        public decimal SumaPoKorekcieBrutto { get { return _sumaPoKorekcieBrutto; } set { _sumaPoKorekcieBrutto = value; } }
        public bool ZaliczkiZmodyfikowane { get { return _zaliczkiZmodyfikowane; } set { _zaliczkiZmodyfikowane = value; } }
    }
}
