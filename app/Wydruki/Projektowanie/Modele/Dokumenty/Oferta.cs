/*
 * Holds the data for one printed offer as a plain property bag, usable as a BaseDataModel and
 * wherever IZrodloEtykiet is expected. Every property reads and writes one private field with no
 * computation. Totals, amounts in words, discount texts and the flat contractor strings are each
 * stored independently, so the caller must keep them consistent. References, including the pricing
 * object and both label lists, are null until set.
 */
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute attaches the provider type as reflection metadata; the class does not invoke
    /// it, and it also implements IZrodloEtykiet next to its base class.
    /// </summary>
    [CalculatedFieldsProvider(typeof(OfertaCalculatedFieldsProvider))]
    public class Oferta : BaseDataModel, IZrodloEtykiet
    {
        #region Fileds

        private int _id;
        private Guid _guid;
        private Podmiot _podmiot;
        private OpisKontrahenta _kontrahent;
        private OpisPracownika _pracownik;
        private OpisKontrahenta _odbiorca;
        private DateTime _dataUtworzenia;
        private DateTime? _dataWaznosci;
        private string _numer;
        private string _nazwa;
        private string _uwagi;
        private string _trescRtf;
        private string _kontrahentAdres;
        private string _kontrahentNazwa;
        private string _kontrahentNip;
        private WycenaOferty _pozycjeWyceny;
        private string _razemSlownie;
        private string _razemSlownieEN;
        private string _razemSlownieDE;
        private string _razemSlownieFR;

        private string _razemSlownieWPLN_PL;
        private string _razemSlownieWPLN_EN;
        private string _razemSlownieWPLN_DE;
        private string _razemSlownieWPLN_FR;

        private decimal _wartoscNetto;
        private decimal _wartoscBrutto;
        private decimal _walutaKurs;
        private string _walutaSymbol;
        private bool _liczOdCenBrutto;
        private string _wartoscRabatuNetto;
        private string _wartoscRabatuBrutto;

        private string _przedstawicielNazwa;
        private string _przedstawicielEmail;
        private string _przedstawicielTelefon;

        private List<OpisEtykiety> _etykietyTowarow;
        private OpisFlagi _flaga;
        private List<OpisEtykietyIlosciowo> _etykietyTowarowZbiorcze;

        #endregion

        #region Constructors

        /// <summary>
        /// The empty constructor leaves every field at its default, so nothing is ready to
        /// enumerate until assigned.
        /// </summary>
        public Oferta()
        {

        }
        #endregion

        #region Properties

        public int ID { get { return _id; } set { _id = value; } }

        public Guid Guid { get { return _guid; } set { _guid = value; } }

        /// <summary>
        /// Several properties use names that differ from their fields: DanePodmiotu,
        /// DaneKontrahenta and DanePracownika read _podmiot, _kontrahent and _pracownik.
        /// </summary>
        public Podmiot DanePodmiotu { get { return _podmiot; } set { _podmiot = value; } }

        public OpisKontrahenta DaneKontrahenta { get { return _kontrahent; } set { _kontrahent = value; } }
        public OpisPracownika DanePracownika { get { return _pracownik; } set { _pracownik = value; } }

        /// <summary>
        /// DaneOdbiorcy has the same type as DaneKontrahenta but its own field, so recipient and
        /// contractor can differ or be the same object.
        /// </summary>
        public OpisKontrahenta DaneOdbiorcy { get { return _odbiorca; } set { _odbiorca = value; } }

        public DateTime DataUtworzenia { get { return _dataUtworzenia; } set { _dataUtworzenia = value; } }

        /// <summary>
        /// DataWaznosci is nullable, so an offer can have no expiry, while DataUtworzenia defaults
        /// to DateTime.MinValue.
        /// </summary>
        public DateTime? DataWaznosci { get { return _dataWaznosci; } set { _dataWaznosci = value; } }

        public string Numer { get { return _numer; } set { _numer = value; } }
        public string Nazwa { get { return _nazwa; } set { _nazwa = value; } }
        public string Uwagi { get { return _uwagi; } set { _uwagi = value; } }

        /// <summary>
        /// The RTF content is stored as a raw string; nothing here parses or checks it.
        /// </summary>
        public string TrescRTF { get { return _trescRtf; } set { _trescRtf = value; } }

        /// <summary>
        /// These contractor strings are separate from DaneKontrahenta and are not filled from it.
        /// </summary>
        public string KontrahentAdres { get { return _kontrahentAdres; } set { _kontrahentAdres = value; } }
        public string KontrahentNazwa { get { return _kontrahentNazwa; } set { _kontrahentNazwa = value; } }
        public string KontrahentNip { get { return _kontrahentNip; } set { _kontrahentNip = value; } }

        /// <summary>
        /// PozycjeWyceny is a single WycenaOferty object rather than a list, and it is null until a
        /// caller sets it.
        /// </summary>
        public WycenaOferty PozycjeWyceny { get { return _pozycjeWyceny; } set { _pozycjeWyceny = value; } }

        public string RazemSlownie { get { return _razemSlownie; } set { _razemSlownie = value; } }
        public string RazemSlownieEN { get { return _razemSlownieEN; } set { _razemSlownieEN = value; } }
        public string RazemSlownieDE { get { return _razemSlownieDE; } set { _razemSlownieDE = value; } }
        public string RazemSlownieFR { get { return _razemSlownieFR; } set { _razemSlownieFR = value; } }

        public string RazemSlownieWPLN_PL { get { return _razemSlownieWPLN_PL; } set { _razemSlownieWPLN_PL = value; } }

        public string RazemSlownieWPLN_EN { get { return _razemSlownieWPLN_EN; } set { _razemSlownieWPLN_EN = value; } }

        public string RazemSlownieWPLN_DE { get { return _razemSlownieWPLN_DE; } set { _razemSlownieWPLN_DE = value; } }

        public string RazemSlownieWPLN_FR { get { return _razemSlownieWPLN_FR; } set { _razemSlownieWPLN_FR = value; } }

        /// <summary>
        /// WartoscNetto and WartoscBrutto are set independently; LiczOdCenBrutto is only stored and
        /// triggers no recalculation here.
        /// </summary>
        public decimal WartoscNetto { get { return _wartoscNetto; } set { _wartoscNetto = value; } }
        public decimal WartoscBrutto { get { return _wartoscBrutto; } set { _wartoscBrutto = value; } }

        public decimal WalutaKurs { get { return _walutaKurs; } set { _walutaKurs = value; } }

        public string WalutaSymbol { get { return _walutaSymbol; } set { _walutaSymbol = value; } }

        public bool LiczOdCenBrutto { get { return _liczOdCenBrutto; } set { _liczOdCenBrutto = value; } }

        /// <summary>
        /// The discount values are strings, not decimals, so they hold text and cannot be summed
        /// with the totals.
        /// </summary>
        public string WartoscRabatuNetto { get { return _wartoscRabatuNetto; } set { _wartoscRabatuNetto = value; } }
        public string WartoscRabatuBrutto { get { return _wartoscRabatuBrutto; } set { _wartoscRabatuBrutto = value; } }

        public string PrzedstawicielNazwa { get { return _przedstawicielNazwa; } set { _przedstawicielNazwa = value; } }
        public string PrzedstawicielEmail { get { return _przedstawicielEmail; } set { _przedstawicielEmail = value; } }
        public string PrzedstawicielTelefon { get { return _przedstawicielTelefon; } set { _przedstawicielTelefon = value; } }

        /// <summary>
        /// EtykietyTowarow and EtykietyTowarowZbiorcze are separate lists with different element
        /// types; the setters keep the given references and nothing fills one from the other.
        /// </summary>
        public List<OpisEtykiety> EtykietyTowarow { get { return _etykietyTowarow; } set { _etykietyTowarow = value; } }

        public OpisFlagi Flaga { get { return _flaga; } set { _flaga = value; } }


        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get { return _etykietyTowarowZbiorcze; } set { _etykietyTowarowZbiorcze = value; } }
        #endregion
    }

}
