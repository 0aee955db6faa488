/*
 * Holds the data printed on a sales invoice as settable properties filled in by the caller: party
 * details, dates, totals as text, amounts in words in several languages, bank account details,
 * labels and print options. Three related collections (DokumentyWZ, Zlecenia, NiezaplaconeFaktury)
 * have no setters. The caller registers a factory for each through the internal setter overloads,
 * and the matching read-only property runs that factory on first read and caches the result. A
 * factory must be registered before its property is first read. DataWystawienia and
 * OznaczenieOryginalKopiaDuplikat are derived: the first prefers the structured-invoice date, and
 * the second turns three print-copy flags into one heading.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System;
    using System.Collections.Generic;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Models;
    using PolaDodatkowe.Providers;

    /// <summary>
    /// The attribute binds this model to the provider type given; the model itself holds no
    /// reference to that provider.
    /// </summary>
    [CalculatedFieldsProvider(typeof(FakturaSprzedazyCalculatedFieldsProvider))]
    public class FakturaSprzedazy : BaseDataModel, IOznaczeniaJPK, ISplitPayment, IDokumentKontoNowe, IKwotySlownie, IOryginalKopiaDuplikat, IPlatnoscRatalna,
    IKSeFDokument, IZrodloEtykiet
    {
        /// <summary>
        /// These factories stay null until the matching setter overload runs. The property that
        /// uses each one calls it without a null check, so reading that property before
        /// registration throws NullReferenceException.
        /// </summary>
        private Func<DokumentyWZ> _DokumentyWZFunc;
        private Func<Zlecenia> _ZleceniaFunc;
        private Func<NiezaplaconeFaktury> _NiezaplaconeFakturyFunc;
        /// <summary>
        /// These caches are filled on the first read of the matching property. A null result does
        /// not count as loaded, so a factory that returns null is called again on every read.
        /// </summary>
        private DokumentyWZ _DokumentyWZ;
        private Zlecenia _Zlecenia;
        private NiezaplaconeFaktury _NiezaplaconeFaktury;
        /// <summary>
        /// This backing value for DataWystawienia is returned only while KSeFDataWystawienia is
        /// null.
        /// </summary>
        private DateTime dataWystawienia;
        private string uwagiRTF;

        /// <summary>
        /// Returns the registered factory, or null if none has been set.
        /// </summary>
        internal Func<DokumentyWZ> GetDokumentyWzFactory()
        {
            return this._DokumentyWZFunc;
        }

        /// <summary>
        /// Three overloads share this name and differ only in the delegate's return type, and the
        /// compiler picks the one matching the factory passed in. This one stores the DokumentyWZ
        /// factory. Setting a factory does not clear a cache that is already filled, so a new
        /// factory takes effect only if the property has not yet been read.
        /// </summary>
        internal void SetDokumentyWzFactory(Func<DokumentyWZ> factory)
        {
            this._DokumentyWZFunc = factory;
        }

        internal Func<Zlecenia> GetZleceniaFactory()
        {
            return this._ZleceniaFunc;
        }

        /// <summary>
        /// This overload is chosen for a Func&lt;Zlecenia&gt; and stores the factory that the
        /// Zlecenia property calls.
        /// </summary>
        internal void SetDokumentyWzFactory(Func<Zlecenia> factory)
        {
            this._ZleceniaFunc = factory;
        }

        internal Func<NiezaplaconeFaktury> GetNiezaplaconeFakturyFactory()
        {
            return this._NiezaplaconeFakturyFunc;
        }

        /// <summary>
        /// This overload is chosen for a Func&lt;NiezaplaconeFaktury&gt; and stores the factory
        /// that the NiezaplaconeFaktury property calls.
        /// </summary>
        internal void SetDokumentyWzFactory(Func<NiezaplaconeFaktury> factory)
        {
            this._NiezaplaconeFakturyFunc = factory;
        }

        public OpisFlagi Flaga { get; set; }

        public Podmiot DanePodmiotu { get; set; }

        public OpisKontrahenta DaneKontrahenta { get; set; }

        public DateTime DataSprzedazy { get; set; }

        /// <summary>
        /// The getter returns KSeFDataWystawienia whenever it has a value, and otherwise the stored
        /// date; the setter writes only the stored date. Example: if the setter stores date A while
        /// KSeFDataWystawienia holds date B, reads return B. Setting KSeFDataWystawienia back to
        /// null makes reads return A without another assignment.
        /// </summary>
        public DateTime DataWystawienia
        {
            get
            {
                if (KSeFDataWystawienia != null)
                    return (DateTime)KSeFDataWystawienia;
                return this.dataWystawienia;
            }
            set { this.dataWystawienia = value; }
        }

        public DateTime DataDuplikatu { get; set; }

        /// <summary>
        /// This property has no setter, so the registered factory is the only way to supply the
        /// collection; Zlecenia and NiezaplaconeFaktury follow the same pattern.
        /// </summary>
        public DokumentyWZ DokumentyWZ
        {
            get
            {
                if (_DokumentyWZ == null)
                    _DokumentyWZ = _DokumentyWZFunc();
                return _DokumentyWZ;
            }
        }

        public Zlecenia Zlecenia
        {
            get
            {
                if (_Zlecenia == null)
                    _Zlecenia = _ZleceniaFunc();
                return _Zlecenia;
            }
        }

        public NiezaplaconeFaktury NiezaplaconeFaktury
        {
            get
            {
                if (_NiezaplaconeFaktury == null)
                    _NiezaplaconeFaktury = _NiezaplaconeFakturyFunc();
                return _NiezaplaconeFaktury;
            }
        }

        /// <summary>
        /// Stays null until the caller assigns a list, because no empty list is created here.
        /// </summary>
        public List<OpisEtykiety> EtykietyTowarow { get; set; }

        public bool DoParagonu { get; set; }

        /// <summary>
        /// Totals such as DoZaplaty, RazemBrutto and RazemNetto are strings holding text as
        /// supplied. The decimal properties WartoscDoZaplaty and WartoscZaplacona hold the numbers,
        /// and nothing here keeps the two forms in step.
        /// </summary>
        public string DoZaplaty { get; set; }

        public string EtykietaDatySprzedazy { get; set; }

        public string FaktureOdebral { get; set; }

        public string FaktureWystawil { get; set; }

        public string FormaPlatnosci { get; set; }

        public string Informacje { get; set; }

        public string KodQR { get; set; }

        /// <summary>
        /// This is the PLN counterpart of KodQR; both are plain strings set independently.
        /// </summary>
        public string KodQRPLN { get; set; }

        public bool KursWalutyWidoczny { get; set; }

        /// <summary>
        /// Miejsce wystawienia na Podglądzie VAT
        /// </summary>
        public string MiejsceWystawienia { get; set; }

        /// <summary>
        /// Adres nabywcy (np. Fakturowanie adres 1)
        /// </summary>
        public string NabywcaAdres { get; set; }

        public string NabywcaNazwa { get; set; }

        public string NabywcaNip { get; set; }

        public string NumerFaktury { get; set; }

        public string NumerKonta { get; set; }

        /// <summary>
        /// Adres odbiorcy (np. Odbiorca wskazany w dokumentach)
        /// </summary>
        public string OdbiorcaAdres { get; set; }

        public string OdbiorcaNazwa { get; set; }

        public string OdbiorcaNip { get; set; }

        public string OdbiorcaNipCyfry { get; set; }

        public bool OpcjaDodatniRabat { get; set; }

        public bool OpcjaPrzeliczNaPLN { get; set; }

        public bool OpcjaWidocznyPKWiU { get; set; }

        public string OznaczenieFaktury { get; set; }

        public string PlatnoscLink { get; set; }

        /// <summary>
        /// Invoice lines are assigned as a whole object and are not built or checked by this class.
        /// </summary>
        public PozycjeFaktury PozycjeFaktury { get; set; }

        public string RazemBrutto { get; set; }

        public string RazemEtykieta { get; set; }

        public string RazemNetto { get; set; }

        /// <summary>
        /// The PLN totals sit beside RazemNetto and RazemBrutto and are never converted from them
        /// here; WalutaKurs is also stored only as text.
        /// </summary>
        public string RazemNettoPLN { get; set; }

        public string RazemBruttoPLN { get; set; }

        /// <summary>
        /// Adres sprzedawcy (np. adres wystawcy dokumentu)
        /// </summary>
        public string SprzedawcaAdres { get; set; }

        public string SprzedawcaNazwa { get; set; }

        public string SprzedawcaNip { get; set; }

        public Stawki Stawki { get; set; }

        /// <summary>
        /// Wartości netto i VAT dla wszystkich stawek
        /// </summary>
        public StawkiFaktury StawkiFaktury { get; set; }

        /// <summary>
        /// Stopka na Podglądzie VAT (w wersji RTF)
        /// </summary>
        public string StopkaRTF { get; set; }

        public DateTime TerminZaplaty { get; set; }

        public string TytulFaktury { get; set; }

        /// <summary>
        /// The Usun flags are plain switches stored as given, and this class does not act on any of
        /// them itself.
        /// </summary>
        public bool UsunDateDostawy { get; set; }

        public bool UsunDateZaplaty { get; set; }

        public bool UsunFormeZaplaty { get; set; }

        public bool UsunKodQR { get; set; }

        public bool UsunPodpisy { get; set; }

        public bool UsunStawkiVAT { get; set; }

        /// <summary>
        /// Uwagi na Podglądzie VAT (w wersji RTF)
        /// </summary>
        public string UwagiRTF
        {
            // Passes straight through to the uwagiRTF field, with no conversion or check on the
            // RTF text.
            get { return this.uwagiRTF; }
            set { this.uwagiRTF = value; }
        }

        public string Waluta { get; set; }

        public string WalutaKurs { get; set; }

        public string WartoscRabatuNetto { get; set; }

        public string WartoscRabatuBrutto { get; set; }

        public string Zaplacono { get; set; }

        /// <summary>
        /// Czy faktura jest oznaczona, jako dotyczy Split payment
        /// </summary>
        public bool SplitPayment { get; set; }

        /// <summary>
        /// The bank account fields are independent of NumerKonta, and none is filled from another
        /// here.
        /// </summary>
        public string RachunekNazwaBanku { get; set; }

        public string RachunekNumerKonta { get; set; }

        public string RachunekNumerKontaVAT { get; set; }

        public string RachunekSWIFT { get; set; }

        /// <summary>
        /// Wartość płatności w walucie faktury
        /// </summary>
        public decimal WartoscZaplacona { get; set; }

        /// <summary>
        /// Wartość płatności w przeliczeniu na PLN
        /// </summary>
        public decimal WartoscZaplaconaPLN { get; set; }

        /// <summary>
        /// Numeric amount due in the invoice currency, with WartoscDoZaplatyPLN as its PLN
        /// counterpart. The text forms live in DoZaplaty and the SlownieWartoscDoZaplaty
        /// properties.
        /// </summary>
        public decimal WartoscDoZaplaty { get; set; }

        public decimal WartoscDoZaplatyPLN { get; set; }

        /// <summary>
        /// Amounts in words come with four language suffixes: PL, EN, DE and FR. Each has one
        /// variant for the invoice currency and a WPLN variant for the PLN amount. All are filled
        /// by the caller and never derived from the numeric values in this class.
        /// </summary>
        public string RazemSlownie { get; set; }

        public string RazemSlownieEN { get; set; }

        public string RazemSlownieDE { get; set; }

        public string RazemSlownieFR { get; set; }

        public string RazemSlownieWPLN_PL { get; set; }

        public string RazemSlownieWPLN_EN { get; set; }

        public string RazemSlownieWPLN_DE { get; set; }

        public string RazemSlownieWPLN_FR { get; set; }

        public string SlownieNettoPL { get; set; }

        public string SlownieNettoEN { get; set; }

        public string SlownieNettoDE { get; set; }

        public string SlownieNettoFR { get; set; }

        public string SlownieNettoWPLN_PL { get; set; }

        public string SlownieNettoWPLN_EN { get; set; }

        public string SlownieNettoWPLN_DE { get; set; }

        public string SlownieNettoWPLN_FR { get; set; }

        public string SlowniePodatekPL { get; set; }

        public string SlowniePodatekEN { get; set; }

        public string SlowniePodatekDE { get; set; }

        public string SlowniePodatekFR { get; set; }

        public string SlowniePodatekWPLN_PL { get; set; }

        public string SlowniePodatekWPLN_EN { get; set; }

        public string SlowniePodatekWPLN_DE { get; set; }

        public string SlowniePodatekWPLN_FR { get; set; }

        /// <summary>
        /// Each language variant of the amount due in words is set on its own, so one left unset
        /// stays null while the others hold text.
        /// </summary>
        public string SlownieWartoscDoZaplaty_PL { get; set; }

        public string SlownieWartoscDoZaplaty_EN { get; set; }

        public string SlownieWartoscDoZaplaty_DE { get; set; }

        public string SlownieWartoscDoZaplaty_FR { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_PL { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_EN { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_DE { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_FR { get; set; }

        #region CZD-7239 Oznaczenia JPK_FA
        /// <summary>
        /// JPK - Oznaczenia - Procedury
        /// </summary>
        public string JpkKodyGTU { get; set; }
        /// <summary>
        /// Like JpkKodyGTU, this is held as a single string rather than a list of codes.
        /// </summary>
        public string JpkKodyProcedur { get; set; }
        #endregion CZD-7239 Oznaczenia JPK_FA

        /// <summary>
        /// Link do wystawienia faktury ratalnej
        /// </summary>
        public string ZaplacNaRatyLink { get; set; }

        #region OryginalKopiaDuplikat
        /// <summary>
        /// These three flags feed OznaczenieOryginalKopiaDuplikat; they are independent, so any
        /// combination can be set.
        /// </summary>
        public bool OpcjaDuplikat { get; set; }

        public bool OpcjaKopia { get; set; }

        public bool OpcjaOryginal { get; set; }

        /// <summary>
        /// Checks the flags in a fixed order: the duplicate flag wins over all else, then original
        /// and copy together, then original alone, then copy alone. It returns an empty string when
        /// none is set. Example: with all three flags true the result is DUPLIKAT; with only
        /// OpcjaOryginal and OpcjaKopia true it is ORYGINAŁ I KOPIA.
        /// </summary>
        public string OznaczenieOryginalKopiaDuplikat
        {
            get
            {
                if (this.OpcjaDuplikat)
                {
                    return "DUPLIKAT";
                }
                else if (this.OpcjaOryginal && this.OpcjaKopia)
                {
                    return "ORYGINAŁ I KOPIA";
                }
                else if (this.OpcjaOryginal)
                {
                    return "ORYGINAŁ";
                }
                else if (this.OpcjaKopia)
                {
                    return "KOPIA";
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion OryginalKopiaDuplikat

        #region CZD-8062 Płatne do, wystawiana dla kontrahenta (wymagane zmiany w regułach na nagłówku)
        /// <summary>
        /// This is stored separately from SprzedawcaNip, just as NabywcaNipCyfry is from
        /// NabywcaNip, and nothing here derives one from the other.
        /// </summary>
        public string SprzedawcaNipCyfry { get; set; }

        public string NabywcaNipCyfry { get; set; }
        #endregion CZD-8062 Płatne do, wystawiana dla kontrahenta (wymagane zmiany w regułach na nagłówku)

        /// <summary>
        /// Liczba dni płatności
        /// </summary>
        public int DniPlatnosci { get; set; }

        /// <summary>
        /// Lista towarów dla potrzeb ZBIORCZEGO wydruku etykiet
        /// </summary>
        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }

        #region CZD-12696_Kontrola pamięci na e-etykietach
        /// <summary>
        /// Numer faktury w wersji ustrukturyzowanej
        /// </summary>
        public string KSeFNumerDokumentu { get; set; }
        #endregion CZD-12696_Kontrola pamięci na e-etykietach

        #region CZD-12696_Kontrola pamięci na e-etykietach
        /// <summary>
        /// Data wystawienia faktury w wersji ustrukturyzowanej
        /// </summary>
        public DateTime? KSeFDataWystawienia { get; set; }
        #endregion CZD-12696_Kontrola pamięci na e-etykietach
        #region CZD-12696_Kontrola pamięci na e-etykietach
        /// <summary>
        /// Link do sprawdzenia faktury w bramce KSeF
        /// </summary>
        public string KSeFLinkWeryfikacyjny { get; set; }
        #endregion CZD-12696_Kontrola pamięci na e-etykietach
    }
}
