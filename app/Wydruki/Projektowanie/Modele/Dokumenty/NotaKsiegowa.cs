/*
 * Holds the data for one printed accounting note as a plain property bag. Every property reads and
 * writes its own private field, with no checks, conversion or derived values. Totals, the PLN
 * amounts, the amounts in words and the flat party strings are each set on their own, so whoever
 * fills the model must keep them consistent. Until set, reference fields are null, decimals 0,
 * flags false and the dates DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute attaches the provider type to this class as metadata that can be read by
    /// reflection; nothing in this class calls it.
    /// </summary>
    [CalculatedFieldsProvider(typeof(NotaKsiegowaCalculatedFieldsProvider))]
    public class NotaKsiegowa : BaseDataModel
    {

        #region Constructors

        /// <summary>
        /// The constructor does no setup, so Pozycje, DanePodmiotu and every other reference
        /// property stay null until a caller assigns them.
        /// </summary>
        public NotaKsiegowa()
        {

        }
        #endregion

        #region Fields

        private int _id;
        private Guid _guid;
        private Podmiot _danePodmiotu;
        private OpisKontrahenta _daneKontrahenta;
        private OpisPracownika _danePracownika;
        private string _miejscowosc;
        /// <summary>
        /// Both dates are non-nullable, so a date that was never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _dataUtworzenia;
        private DateTime _terminPlatnosci;
        private string _formaPlatnosci;
        private string _numer;
        private string _uwagi;
        private decimal _wartoscRazem;
        private decimal _wartoscUznanie;
        private decimal _wartoscObciazenie;
        private decimal _wartoscRazemPLN;
        private decimal _wartoscUznaniePLN;
        private decimal _wartoscObciazeniePLN;
        private string _walutaSymbol;
        private decimal _walutaKurs;
        private string _walutaInfo;
        private string _kontrahentNazwa;
        private string _kontrahentAdres;
        private string _kontrahentNIP;
        private string _wystawcaNazwa;
        private string _wystawcaAdres;
        private string _wystawcaNIP;
        private string _wystawil;
        private bool _dokumentZaplacony;
        private bool _dokumentWydrukowany;
        private bool _dokumentWyslanyMailem;
        private bool _dokumentWyslanyPoczta;
        private string _razemSlowniePL;
        private string _razemSlownieEN;
        private string _razemSlownieDE;
        private string _razemSlownieFR;
        private string _razemSlownieWPLN_PL;
        private string _razemSlownieWPLN_EN;
        private string _razemSlownieWPLN_DE;
        private string _razemSlownieWPLN_FR;
        private string _kodQR;
        private string _rachunekNazwaBanku;
        private string _rachunekNumerKonta;
        private string _rachunekSWIFT;
        private List<PozycjaNotyKsiegowej> _pozycjeList;
        private OpisFlagi _flaga;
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

        public string FormaPlatnosci { get { return _formaPlatnosci; } set { _formaPlatnosci = value; } }

        public string Numer { get { return _numer; } set { _numer = value; } }
        public string Uwagi { get { return _uwagi; } set { _uwagi = value; } }

        /// <summary>
        /// WartoscRazem is stored apart from WartoscUznanie and WartoscObciazenie; nothing here
        /// checks that the total matches either part or their difference.
        /// </summary>
        public decimal WartoscRazem { get { return _wartoscRazem; } set { _wartoscRazem = value; } }
        public decimal WartoscUznanie { get { return _wartoscUznanie; } set { _wartoscUznanie = value; } }
        public decimal WartoscObciazenie { get { return _wartoscObciazenie; } set { _wartoscObciazenie = value; } }

        /// <summary>
        /// The PLN amounts are not computed from the currency amounts and WalutaKurs; with
        /// WartoscRazem 100 and WalutaKurs 4, WartoscRazemPLN still reads 0 until it is set.
        /// </summary>
        public decimal WartoscRazemPLN { get { return _wartoscRazemPLN; } set { _wartoscRazemPLN = value; } }
        public decimal WartoscUznaniePLN { get { return _wartoscUznaniePLN; } set { _wartoscUznaniePLN = value; } }
        public decimal WartoscObciazeniePLN { get { return _wartoscObciazeniePLN; } set { _wartoscObciazeniePLN = value; } }

        public string WalutaSymbol { get { return _walutaSymbol; } set { _walutaSymbol = value; } }
        /// <summary>
        /// WalutaKurs defaults to 0, and the symbol and info text are kept apart from it, so a rate
        /// must be assigned alongside them.
        /// </summary>
        public decimal WalutaKurs { get { return _walutaKurs; } set { _walutaKurs = value; } }
        public string WalutaInfo { get { return _walutaInfo; } set { _walutaInfo = value; } }

        /// <summary>
        /// These flat strings are copies held next to DaneKontrahenta; changing one does not update
        /// the other.
        /// </summary>
        public string KontrahentNazwa { get { return _kontrahentNazwa; } set { _kontrahentNazwa = value; } }
        public string KontrahentAdres { get { return _kontrahentAdres; } set { _kontrahentAdres = value; } }
        public string KontrahentNIP { get { return _kontrahentNIP; } set { _kontrahentNIP = value; } }

        /// <summary>
        /// The issuer strings are likewise independent of DanePodmiotu and are not filled from it.
        /// </summary>
        public string WystawcaNazwa { get { return _wystawcaNazwa; } set { _wystawcaNazwa = value; } }
        public string WystawcaAdres { get { return _wystawcaAdres; } set { _wystawcaAdres = value; } }
        public string WystawcaNIP { get { return _wystawcaNIP; } set { _wystawcaNIP = value; } }

        public string Wystawil { get { return _wystawil; } set { _wystawil = value; } }

        /// <summary>
        /// The four status flags are separate booleans, all false by default, and nothing ties one
        /// to another, for example printed to sent.
        /// </summary>
        public bool DokumentZaplacony { get { return _dokumentZaplacony; } set { _dokumentZaplacony = value; } }
        public bool DokumentWydrukowany { get { return _dokumentWydrukowany; } set { _dokumentWydrukowany = value; } }
        public bool DokumentWyslanyMailem { get { return _dokumentWyslanyMailem; } set { _dokumentWyslanyMailem = value; } }
        public bool DokumentWyslanyPoczta { get { return _dokumentWyslanyPoczta; } set { _dokumentWyslanyPoczta = value; } }

        /// <summary>
        /// The amounts in words are plain strings, not generated from WartoscRazem, so they go
        /// stale if a total changes after they are set.
        /// </summary>
        public string RazemSlowniePL { get { return _razemSlowniePL; } set { _razemSlowniePL = value; } }
        public string RazemSlownieEN { get { return _razemSlownieEN; } set { _razemSlownieEN = value; } }
        public string RazemSlownieDE { get { return _razemSlownieDE; } set { _razemSlownieDE = value; } }
        public string RazemSlownieFR { get { return _razemSlownieFR; } set { _razemSlownieFR = value; } }

        /// <summary>
        /// The WPLN variants are separate strings from the currency ones above and are likewise
        /// never derived from the PLN totals.
        /// </summary>
        public string RazemSlownieWPLN_PL { get { return _razemSlownieWPLN_PL; } set { _razemSlownieWPLN_PL = value; } }

        public string RazemSlownieWPLN_EN { get { return _razemSlownieWPLN_EN; } set { _razemSlownieWPLN_EN = value; } }

        public string RazemSlownieWPLN_DE { get { return _razemSlownieWPLN_DE; } set { _razemSlownieWPLN_DE = value; } }

        public string RazemSlownieWPLN_FR { get { return _razemSlownieWPLN_FR; } set { _razemSlownieWPLN_FR = value; } }

        public string KodQR { get { return _kodQR; } set { _kodQR = value; } }

        public string RachunekNazwaBanku { get { return _rachunekNazwaBanku; } set { _rachunekNazwaBanku = value; } }

        public string RachunekNumerKonta { get { return _rachunekNumerKonta; } set { _rachunekNumerKonta = value; } }

        public string RachunekSWIFT { get { return _rachunekSWIFT; } set { _rachunekSWIFT = value; } }

        /// <summary>
        /// The setter stores the given list reference, so later changes to that list show through
        /// Pozycje; it is null until assigned.
        /// </summary>
        public List<PozycjaNotyKsiegowej> Pozycje { get { return _pozycjeList; } set { _pozycjeList = value; } }

        public OpisFlagi Flaga { get { return _flaga; } set { _flaga = value; } }
        #endregion
    }
}
