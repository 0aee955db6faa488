/*
 * Holds the data for one printed interest note as a plain property bag. Each property reads and
 * writes one private field, with no validation or calculation. The amounts, their text forms, the
 * QR flag and the debtor and creditor strings are all set separately, so the caller must keep them
 * in step. Reference fields are null until set, including the list exposed as Dokumenty.
 */
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute records the provider type on this class as metadata readable by reflection;
    /// the class itself never uses it.
    /// </summary>
    [CalculatedFieldsProvider(typeof(NotaOdsetkowaCalculatedFieldsProvider))]
    public class NotaOdsetkowa : BaseDataModel
    {
        #region Fileds

        private int _id;
        private Guid _guid;
        private Podmiot _danePodmiotu;
        private OpisKontrahenta _daneKontrahenta;
        private OpisPracownika _danePracownika;
        private string _miejscowosc;
        private DateTime _dataUtworzenia;
        private DateTime _terminPlatnosci;
        /// <summary>
        /// Unlike the creation and due dates, the send date is nullable, so null can mean not sent
        /// while the other dates default to DateTime.MinValue.
        /// </summary>
        private DateTime? _dataWyslania;
        private string _numer;
        private string _uwagi;
        private decimal _sumaBrutto;
        private decimal _wartoscDokumentow;
        private decimal _wartoscOdsetek;
        private string _walutaSymbol;
        private decimal _walutaKurs;
        private string _walutaInfo;
        private string _nazwaBanku;
        private string _numerKonta;
        private string _dluznikNazwa;
        private string _dluznikAdres;
        private string _dluznikNIP;
        private string _wierzycielNazwa;
        private string _wierzycielAdres;
        private string _wierzycielNIP;
        private bool _dokumentZaplacony;
        private bool _dokumentWydrukowany;
        private bool _dokumentWyslanyMailem;
        private bool _dokumentWyslanyPoczta;
        private string _razemSlownie;
        private string _razemSlownieEN;
        private string _razemSlownieDE;
        private string _razemSlownieFR;
        private string _wartoscWaluta;
        private string _kodQR;
        private bool _usunKodQR;
        private List<PozycjaNoty> _pozycjeList;
        private OpisFlagi _flaga;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor initialises nothing, so Dokumenty, DanePodmiotu and the other references
        /// start as null.
        /// </summary>
        public NotaOdsetkowa()
        {

        }
        #endregion

        #region Properties

        public int ID { get { return _id; } set { _id = value; } }

        public Guid Guid { get { return _guid; } set { _guid = value; } }

        public Podmiot DanePodmiotu { get { return _danePodmiotu; } set { _danePodmiotu = value; } }

        public OpisKontrahenta DaneKontrahenta { get { return _daneKontrahenta; } set { _daneKontrahenta = value; } }
        public OpisPracownika DanePracownika { get { return _danePracownika; } set { _danePracownika = value; } }

        public string Miejscowosc { get { return _miejscowosc; } set { _miejscowosc = value; } }

        public DateTime DataUtworzenia { get { return _dataUtworzenia; } set { _dataUtworzenia = value; } }

        public DateTime TerminPlatnosci { get { return _terminPlatnosci; } set { _terminPlatnosci = value; } }

        public DateTime? DataWyslania { get { return _dataWyslania; } set { _dataWyslania = value; } }

        public string Numer { get { return _numer; } set { _numer = value; } }
        public string Uwagi { get { return _uwagi; } set { _uwagi = value; } }

        /// <summary>
        /// SumaBrutto, WartoscDokumentow and WartoscOdsetek are three independent values; no code
        /// here adds the documents and interest into the gross sum.
        /// </summary>
        public decimal SumaBrutto { get { return _sumaBrutto; } set { _sumaBrutto = value; } }
        public decimal WartoscDokumentow { get { return _wartoscDokumentow; } set { _wartoscDokumentow = value; } }
        public decimal WartoscOdsetek { get { return _wartoscOdsetek; } set { _wartoscOdsetek = value; } }

        public string WalutaSymbol { get { return _walutaSymbol; } set { _walutaSymbol = value; } }
        public decimal WalutaKurs { get { return _walutaKurs; } set { _walutaKurs = value; } }
        public string WalutaInfo { get { return _walutaInfo; } set { _walutaInfo = value; } }

        public string NazwaBanku { get { return _nazwaBanku; } set { _nazwaBanku = value; } }
        public string NumerKonta { get { return _numerKonta; } set { _numerKonta = value; } }

        /// <summary>
        /// Debtor and creditor strings are kept apart from DaneKontrahenta and DanePodmiotu and are
        /// not synchronised with them.
        /// </summary>
        public string DluznikNazwa { get { return _dluznikNazwa; } set { _dluznikNazwa = value; } }
        public string DluznikAdres { get { return _dluznikAdres; } set { _dluznikAdres = value; } }
        public string DluznikNIP { get { return _dluznikNIP; } set { _dluznikNIP = value; } }

        public string WierzycielNazwa { get { return _wierzycielNazwa; } set { _wierzycielNazwa = value; } }
        public string WierzycielAdres { get { return _wierzycielAdres; } set { _wierzycielAdres = value; } }
        public string WierzycielNIP { get { return _wierzycielNIP; } set { _wierzycielNIP = value; } }

        public bool DokumentZaplacony { get { return _dokumentZaplacony; } set { _dokumentZaplacony = value; } }
        public bool DokumentWydrukowany { get { return _dokumentWydrukowany; } set { _dokumentWydrukowany = value; } }
        public bool DokumentWyslanyMailem { get { return _dokumentWyslanyMailem; } set { _dokumentWyslanyMailem = value; } }
        public bool DokumentWyslanyPoczta { get { return _dokumentWyslanyPoczta; } set { _dokumentWyslanyPoczta = value; } }

        /// <summary>
        /// RazemSlownie has no language suffix, unlike its three siblings; none of them is
        /// generated from the decimal amounts.
        /// </summary>
        public string RazemSlownie { get { return _razemSlownie; } set { _razemSlownie = value; } }
        public string RazemSlownieEN { get { return _razemSlownieEN; } set { _razemSlownieEN = value; } }
        public string RazemSlownieDE { get { return _razemSlownieDE; } set { _razemSlownieDE = value; } }
        public string RazemSlownieFR { get { return _razemSlownieFR; } set { _razemSlownieFR = value; } }

        /// <summary>
        /// WartoscWaluta is a string, not a decimal, so it carries preformatted text and takes no
        /// part in any arithmetic.
        /// </summary>
        public string WartoscWaluta { get { return _wartoscWaluta; } set { _wartoscWaluta = value; } }

        public string KodQR { get { return _kodQR; } set { _kodQR = value; } }

        /// <summary>
        /// UsunKodQR is only a flag; setting it does not clear KodQR, which keeps whatever value it
        /// was given.
        /// </summary>
        public bool UsunKodQR { get { return _usunKodQR; } set { _usunKodQR = value; } }

        /// <summary>
        /// The property Dokumenty exposes the field _pozycjeList; the setter keeps the caller's
        /// list reference as given.
        /// </summary>
        public List<PozycjaNoty> Dokumenty { get { return _pozycjeList; } set { _pozycjeList = value; } }

        public OpisFlagi Flaga { get { return _flaga; } set { _flaga = value; } }
        #endregion
    }
}
