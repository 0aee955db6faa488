namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Correction of an order. This is the only holder that keeps both the rate figures after
    /// correction and their difference.
    /// </summary>
    public class KorektaDoZamowienia
    {
        private PozycjeKorektyZamowienia _pozycje;
        private decimal _sumaPoKorekcieNetto;
        private decimal _sumaPoKorekcieBrutto;
        private StawkiFaktury _stawkaKorekty;
        private StawkiKorekty _stawkaRoznica;
        private bool _zamowienieZmodyfikowane;//jeżeli zamówienie było modyfikowane należy wykonać odjęcie z dokumentu głównego i dodanie zamówienia z powrotem, w przeciwnym wypadku nie wykonuj żadnych akcji bo nic się nie zmieniło

        public KorektaDoZamowienia()
        {

        }

        public PozycjeKorektyZamowienia Pozycje { get { return _pozycje; } set { _pozycje = value; } }
        public decimal SumaPoKorekcieNetto { get { return _sumaPoKorekcieNetto; } set { _sumaPoKorekcieNetto = value; } }
        public decimal SumaPoKorekcieBrutto { get { return _sumaPoKorekcieBrutto; } set { _sumaPoKorekcieBrutto = value; } }
        /// <summary>
        /// Typed as invoice rates because it holds the full rate figures after correction, while
        /// StawkiZamowieniaRoznica holds only the change.
        /// </summary>
        public StawkiFaktury StawkiZamowieniaKorekta { get { return _stawkaKorekty; } set { _stawkaKorekty = value; } }
        public StawkiKorekty StawkiZamowieniaRoznica { get { return _stawkaRoznica; } set { _stawkaRoznica = value; } }
        public bool ZamowienieZmodyfikowane { get { return _zamowienieZmodyfikowane; } set { _zamowienieZmodyfikowane = value; } }
    }
}
