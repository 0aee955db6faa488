namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Correction of a single advance payment. Unlike the other two holders it carries no VAT rate
    /// figures, only items and the corrected totals.
    /// </summary>
    public class KorektaDoZaliczki
    {
        private PozycjeKorektyZaliczki _pozycje;
        private decimal _sumaPoKorekcieNetto;
        private decimal _sumaPoKorekcieBrutto;
        private bool _zaliczkaZmodyfikowana;//jeżeli zaliczka była modyfikowana należy wykonać policzenie z dokumentu głównego i odjęcie zaliczki z powrotem, w przeciwnym wypadku nie wykonuj żadnych akcji bo nic się nie zmieniło

        public KorektaDoZaliczki()
        {

        }

        public PozycjeKorektyZaliczki Pozycje { get { return _pozycje; } set { _pozycje = value; } }
        public decimal SumaPoKorekcieNetto { get { return _sumaPoKorekcieNetto; } set { _sumaPoKorekcieNetto = value; } }
        public decimal SumaPoKorekcieBrutto { get { return _sumaPoKorekcieBrutto; } set { _sumaPoKorekcieBrutto = value; } }
        /// <summary>
        /// Defaults to false, so an instance that is never filled in leads to no recalculation of
        /// the main document.
        /// </summary>
        public bool ZaliczkaZmodyfikowana { get { return _zaliczkaZmodyfikowana; } set { _zaliczkaZmodyfikowana = value; } }
    }
}
