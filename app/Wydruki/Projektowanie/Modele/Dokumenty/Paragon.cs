/*
 * Holds the data for one printed receipt as a plain property bag with no logic. Each property
 * reads and writes its own private backing field, with no validation, conversion or change
 * notification. Most amounts are stored as ready-made text, while the paid and due values are also
 * kept as decimals. Word forms of totals are kept as one separate string per language and currency
 * variant. Nothing in the class keeps related values in step, so whoever fills the model must set
 * each one.
 */
using System;
using System.Collections.Generic;



namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute only names the provider type. No member of this class refers to that provider
    /// or computes any value itself.
    /// </summary>
    [CalculatedFieldsProvider(typeof(PolaDodatkowe.Providers.ParagonCalculatedFieldsProvider))]
    public class Paragon : BaseDataModel, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, IKwotySlownie, IZrodloEtykiet
    {
        #region MODEL

        /// <summary>
        /// The body is empty, so every field keeps its default after the implicit base constructor
        /// runs. Strings, lists and object references are null, decimals are 0, bools are false and
        /// DateTime fields are DateTime.MinValue. Callers must assign the lists before enumerating
        /// them.
        /// </summary>
        public Paragon()
        {
        }

        /// <summary>
        /// Stays null until assigned, so code that reads members of DanePodmiotu must check it
        /// first.
        /// </summary>
        private Podmiot _DanePodmiotu;
        public Podmiot DanePodmiotu
        {
            get { return _DanePodmiotu; }
            set { _DanePodmiotu = value; }
        }

        private DateTime _DataSprzedazy;
        /// <summary>
        /// This is a non-nullable DateTime, so an unset sale date reads as DateTime.MinValue rather
        /// than null. A check for a missing date has to compare against that value.
        /// </summary>
        public DateTime DataSprzedazy
        {
            get { return _DataSprzedazy; }
            set { _DataSprzedazy = value; }
        }

        private DateTime _DataWystawienia;
        /// <summary>
        /// Defaults to DateTime.MinValue, the same as DataSprzedazy. The two dates are independent,
        /// and nothing here orders or compares them.
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return _DataWystawienia; }
            set { _DataWystawienia = value; }
        }

        private string _DoZaplaty;
        /// <summary>
        /// This is a text field, while WartoscDoZaplaty holds the number as a decimal. Setting one
        /// leaves the other unchanged, so a producer should fill both from the same amount.
        /// </summary>
        public string DoZaplaty
        {
            get { return _DoZaplaty; }
            set { _DoZaplaty = value; }
        }

        private string _DokumentOdebral;
        public string DokumentOdebral
        {
            get { return _DokumentOdebral; }
            set { _DokumentOdebral = value; }
        }

        private string _DokumentWystawil;
        public string DokumentWystawil
        {
            get { return _DokumentWystawil; }
            set { _DokumentWystawil = value; }
        }

        private string _FormaPlatnosci;
        public string FormaPlatnosci
        {
            get { return _FormaPlatnosci; }
            set { _FormaPlatnosci = value; }
        }

        private string _Informacje;
        public string Informacje
        {
            get { return _Informacje; }
            set { _Informacje = value; }
        }

        private bool _KursWalutyWidoczny;
        /// <summary>
        /// Defaults to false. The class only stores the flag and does not hide or show WalutaKurs
        /// on its own.
        /// </summary>
        public bool KursWalutyWidoczny
        {
            get { return _KursWalutyWidoczny; }
            set { _KursWalutyWidoczny = value; }
        }

        private string _MiejsceWystawienia;
        public string MiejsceWystawienia
        {
            get { return _MiejsceWystawienia; }
            set { _MiejsceWystawienia = value; }
        }

        private string _NabywcaNip;
        public string NabywcaNip
        {
            get { return _NabywcaNip; }
            set { _NabywcaNip = value; }
        }

        private string _NumerParagonu;
        public string NumerParagonu
        {
            get { return _NumerParagonu; }
            set { _NumerParagonu = value; }
        }

        private bool _OpcjaDodatniRabat;
        /// <summary>
        /// Like OpcjaPrzeliczNaPLN below, this option defaults to false and has no effect inside
        /// this class. Any change in sign or currency has to be applied by the code that fills the
        /// amount fields.
        /// </summary>
        public bool OpcjaDodatniRabat
        {
            get { return _OpcjaDodatniRabat; }
            set { _OpcjaDodatniRabat = value; }
        }

        private bool _OpcjaPrzeliczNaPLN;
        public bool OpcjaPrzeliczNaPLN
        {
            get { return _OpcjaPrzeliczNaPLN; }
            set { _OpcjaPrzeliczNaPLN = value; }
        }

        private string _PlatnoscLink;
        public string PlatnoscLink
        {
            get { return _PlatnoscLink; }
            set { _PlatnoscLink = value; }
        }

        private PozycjeParagonu _PozycjeParagonu;
        /// <summary>
        /// The position collection is held by reference and is null until assigned. The class never
        /// creates an empty one.
        /// </summary>
        public PozycjeParagonu PozycjeParagonu
        {
            get { return _PozycjeParagonu; }
            set { _PozycjeParagonu = value; }
        }

        private string _RazemBrutto;
        /// <summary>
        /// The gross total is stored as already formatted text. Arithmetic on it would need
        /// parsing, and the text appears exactly as the producer formatted it.
        /// </summary>
        public string RazemBrutto
        {
            get { return _RazemBrutto; }
            set { _RazemBrutto = value; }
        }

        private string _RazemEtykieta;
        public string RazemEtykieta
        {
            get { return _RazemEtykieta; }
            set { _RazemEtykieta = value; }
        }

        private string _RazemNetto;
        public string RazemNetto
        {
            get { return _RazemNetto; }
            set { _RazemNetto = value; }
        }

        private string _RazemNettoPLN;
        /// <summary>
        /// The PLN net total is separate from RazemNetto. For example, setting RazemNetto to
        /// "100,00" leaves RazemNettoPLN null unless it is assigned too.
        /// </summary>
        public string RazemNettoPLN
        {
            get { return _RazemNettoPLN; }
            set { _RazemNettoPLN = value; }
        }

        private string _RazemBruttoPLN;
        public string RazemBruttoPLN
        {
            get { return _RazemBruttoPLN; }
            set { _RazemBruttoPLN = value; }
        }

        private string _RazemSlownie;
        /// <summary>
        /// In this group the base Polish text has no language suffix, unlike the SlownieNettoPL and
        /// SlowniePodatekPL groups. The _EN, _DE and _FR siblings each need their own assignment.
        /// </summary>
        public string RazemSlownie
        {
            get { return _RazemSlownie; }
            set { _RazemSlownie = value; }
        }

        private string _RazemSlownieEN;
        public string RazemSlownieEN
        {
            get { return _RazemSlownieEN; }
            set { _RazemSlownieEN = value; }
        }

        private string _RazemSlownieDE;
        public string RazemSlownieDE
        {
            get { return _RazemSlownieDE; }
            set { _RazemSlownieDE = value; }
        }

        private string _RazemSlownieFR;
        public string RazemSlownieFR
        {
            get { return _RazemSlownieFR; }
            set { _RazemSlownieFR = value; }
        }

        private string _RazemSlownieWPLN_PL;
        /// <summary>
        /// The WPLN_ variants hold the PLN word forms, one string per language. They are
        /// independent of the base-currency word forms above.
        /// </summary>
        public string RazemSlownieWPLN_PL
        {
            get { return _RazemSlownieWPLN_PL; }
            set { _RazemSlownieWPLN_PL = value; }
        }

        private string _RazemSlownieWPLN_EN;
        public string RazemSlownieWPLN_EN
        {
            get { return _RazemSlownieWPLN_EN; }
            set { _RazemSlownieWPLN_EN = value; }
        }

        private string _RazemSlownieWPLN_DE;
        public string RazemSlownieWPLN_DE
        {
            get { return _RazemSlownieWPLN_DE; }
            set { _RazemSlownieWPLN_DE = value; }
        }

        private string _RazemSlownieWPLN_FR;
        public string RazemSlownieWPLN_FR
        {
            get { return _RazemSlownieWPLN_FR; }
            set { _RazemSlownieWPLN_FR = value; }
        }

        private string _SlownieNettoPL;
        /// <summary>
        /// The net word forms mirror the total word forms. Here the base Polish text carries a PL
        /// suffix with no underscore, while the PLN variants use WPLN_ with an underscore.
        /// </summary>
        public string SlownieNettoPL
        {
            get { return _SlownieNettoPL; }
            set { _SlownieNettoPL = value; }
        }

        private string _SlownieNettoEN;
        public string SlownieNettoEN
        {
            get { return _SlownieNettoEN; }
            set { _SlownieNettoEN = value; }
        }

        private string _SlownieNettoDE;
        public string SlownieNettoDE
        {
            get { return _SlownieNettoDE; }
            set { _SlownieNettoDE = value; }
        }

        private string _SlownieNettoFR;
        public string SlownieNettoFR
        {
            get { return _SlownieNettoFR; }
            set { _SlownieNettoFR = value; }
        }

        private string _SlownieNettoWPLN_PL;
        public string SlownieNettoWPLN_PL
        {
            get { return _SlownieNettoWPLN_PL; }
            set { _SlownieNettoWPLN_PL = value; }
        }

        private string _SlownieNettoWPLN_EN;
        public string SlownieNettoWPLN_EN
        {
            get { return _SlownieNettoWPLN_EN; }
            set { _SlownieNettoWPLN_EN = value; }
        }

        private string _SlownieNettoWPLN_DE;
        public string SlownieNettoWPLN_DE
        {
            get { return _SlownieNettoWPLN_DE; }
            set { _SlownieNettoWPLN_DE = value; }
        }

        private string _SlownieNettoWPLN_FR;
        public string SlownieNettoWPLN_FR
        {
            get { return _SlownieNettoWPLN_FR; }
            set { _SlownieNettoWPLN_FR = value; }
        }

        private string _SlowniePodatekPL;
        /// <summary>
        /// The tax word forms follow the same naming pattern as the net group: four base-currency
        /// strings plus four WPLN_ strings.
        /// </summary>
        public string SlowniePodatekPL
        {
            get { return _SlowniePodatekPL; }
            set { _SlowniePodatekPL = value; }
        }

        private string _SlowniePodatekEN;
        public string SlowniePodatekEN
        {
            get { return _SlowniePodatekEN; }
            set { _SlowniePodatekEN = value; }
        }

        private string _SlowniePodatekDE;
        public string SlowniePodatekDE
        {
            get { return _SlowniePodatekDE; }
            set { _SlowniePodatekDE = value; }
        }

        private string _SlowniePodatekFR;
        public string SlowniePodatekFR
        {
            get { return _SlowniePodatekFR; }
            set { _SlowniePodatekFR = value; }
        }

        private string _SlowniePodatekWPLN_PL;
        public string SlowniePodatekWPLN_PL
        {
            get { return _SlowniePodatekWPLN_PL; }
            set { _SlowniePodatekWPLN_PL = value; }
        }

        private string _SlowniePodatekWPLN_EN;
        public string SlowniePodatekWPLN_EN
        {
            get { return _SlowniePodatekWPLN_EN; }
            set { _SlowniePodatekWPLN_EN = value; }
        }

        private string _SlowniePodatekWPLN_DE;
        public string SlowniePodatekWPLN_DE
        {
            get { return _SlowniePodatekWPLN_DE; }
            set { _SlowniePodatekWPLN_DE = value; }
        }

        private string _SlowniePodatekWPLN_FR;
        public string SlowniePodatekWPLN_FR
        {
            get { return _SlowniePodatekWPLN_FR; }
            set { _SlowniePodatekWPLN_FR = value; }
        }

        private string _SlownieWartoscDoZaplaty_PL;
        /// <summary>
        /// The amount-due word forms use an underscore before the language in both variants, for
        /// example _PL and WPLN_PL. This differs from the net and tax groups, so match the exact
        /// spelling when binding to these properties.
        /// </summary>
        public string SlownieWartoscDoZaplaty_PL
        {
            get { return _SlownieWartoscDoZaplaty_PL; }
            set { _SlownieWartoscDoZaplaty_PL = value; }
        }

        private string _SlownieWartoscDoZaplaty_EN;
        public string SlownieWartoscDoZaplaty_EN
        {
            get { return _SlownieWartoscDoZaplaty_EN; }
            set { _SlownieWartoscDoZaplaty_EN = value; }
        }

        private string _SlownieWartoscDoZaplaty_DE;
        public string SlownieWartoscDoZaplaty_DE
        {
            get { return _SlownieWartoscDoZaplaty_DE; }
            set { _SlownieWartoscDoZaplaty_DE = value; }
        }

        private string _SlownieWartoscDoZaplaty_FR;
        public string SlownieWartoscDoZaplaty_FR
        {
            get { return _SlownieWartoscDoZaplaty_FR; }
            set { _SlownieWartoscDoZaplaty_FR = value; }
        }

        private string _SlownieWartoscDoZaplatyWPLN_PL;
        public string SlownieWartoscDoZaplatyWPLN_PL
        {
            get { return _SlownieWartoscDoZaplatyWPLN_PL; }
            set { _SlownieWartoscDoZaplatyWPLN_PL = value; }
        }

        private string _SlownieWartoscDoZaplatyWPLN_EN;
        public string SlownieWartoscDoZaplatyWPLN_EN
        {
            get { return _SlownieWartoscDoZaplatyWPLN_EN; }
            set { _SlownieWartoscDoZaplatyWPLN_EN = value; }
        }

        private string _SlownieWartoscDoZaplatyWPLN_DE;
        public string SlownieWartoscDoZaplatyWPLN_DE
        {
            get { return _SlownieWartoscDoZaplatyWPLN_DE; }
            set { _SlownieWartoscDoZaplatyWPLN_DE = value; }
        }

        private string _SlownieWartoscDoZaplatyWPLN_FR;
        public string SlownieWartoscDoZaplatyWPLN_FR
        {
            get { return _SlownieWartoscDoZaplatyWPLN_FR; }
            set { _SlownieWartoscDoZaplatyWPLN_FR = value; }
        }

        private string _SprzedawcaAdres;
        public string SprzedawcaAdres
        {
            get { return _SprzedawcaAdres; }
            set { _SprzedawcaAdres = value; }
        }

        private string _SprzedawcaNazwa;
        public string SprzedawcaNazwa
        {
            get { return _SprzedawcaNazwa; }
            set { _SprzedawcaNazwa = value; }
        }

        private string _SprzedawcaNip;
        /// <summary>
        /// The formatted NIP and the digits-only NipCyfry are separate fields. Setting
        /// SprzedawcaNip leaves SprzedawcaNipCyfry null until it is assigned too, and the same
        /// holds for the buyer and recipient pairs.
        /// </summary>
        public string SprzedawcaNip
        {
            get { return _SprzedawcaNip; }
            set { _SprzedawcaNip = value; }
        }

        private Stawki _Stawki;
        /// <summary>
        /// Stawki and StawkiParagonu use different types. StawkiParagonu is typed as StawkiFaktury,
        /// and each must be assigned on its own.
        /// </summary>
        public Stawki Stawki
        {
            get { return _Stawki; }
            set { _Stawki = value; }
        }

        private StawkiFaktury _StawkiParagonu;
        public StawkiFaktury StawkiParagonu
        {
            get { return _StawkiParagonu; }
            set { _StawkiParagonu = value; }
        }

        private string _StopkaRTF;
        /// <summary>
        /// The footer text is stored verbatim. The model does not parse or check its RTF content.
        /// </summary>
        public string StopkaRTF
        {
            get { return _StopkaRTF; }
            set { _StopkaRTF = value; }
        }

        private string _Uwagi;
        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }

        private string _Waluta;
        public string Waluta
        {
            get { return _Waluta; }
            set { _Waluta = value; }
        }

        private string _WalutaKurs;
        /// <summary>
        /// The exchange rate is text, not a number. Any calculation with it needs parsing by the
        /// consumer.
        /// </summary>
        public string WalutaKurs
        {
            get { return _WalutaKurs; }
            set { _WalutaKurs = value; }
        }

        private string _WartoscRabatuNetto;
        /// <summary>
        /// Like WartoscRabatuBrutto, the discount value is preformatted text. Nothing here derives
        /// the gross value from the net one.
        /// </summary>
        public string WartoscRabatuNetto
        {
            get { return _WartoscRabatuNetto; }
            set { _WartoscRabatuNetto = value; }
        }

        private string _WartoscRabatuBrutto;
        public string WartoscRabatuBrutto
        {
            get { return _WartoscRabatuBrutto; }
            set { _WartoscRabatuBrutto = value; }
        }

        private string _Zaplacono;
        /// <summary>
        /// This is the display text of the paid amount, and WartoscZaplacona holds the numeric
        /// value. The two are not linked.
        /// </summary>
        public string Zaplacono
        {
            get { return _Zaplacono; }
            set { _Zaplacono = value; }
        }

        private string _SprzedawcaNipCyfry;
        public string SprzedawcaNipCyfry
        {
            get { return _SprzedawcaNipCyfry; }
            set { _SprzedawcaNipCyfry = value; }
        }

        private string _NabywcaNipCyfry;
        public string NabywcaNipCyfry
        {
            get { return _NabywcaNipCyfry; }
            set { _NabywcaNipCyfry = value; }
        }

        private string _OdbiorcaAdres;
        public string OdbiorcaAdres
        {
            get { return _OdbiorcaAdres; }
            set { _OdbiorcaAdres = value; }
        }

        private string _OdbiorcaNazwa;
        public string OdbiorcaNazwa
        {
            get { return _OdbiorcaNazwa; }
            set { _OdbiorcaNazwa = value; }
        }

        private string _OdbiorcaNip;
        public string OdbiorcaNip
        {
            get { return _OdbiorcaNip; }
            set { _OdbiorcaNip = value; }
        }

        private string _OdbiorcaNipCyfry;
        public string OdbiorcaNipCyfry
        {
            get { return _OdbiorcaNipCyfry; }
            set { _OdbiorcaNipCyfry = value; }
        }

        private decimal _WartoscZaplacona;
        /// <summary>
        /// This is a non-nullable decimal defaulting to 0. An unfilled paid amount therefore cannot
        /// be told apart from a real payment of zero.
        /// </summary>
        public decimal WartoscZaplacona
        {
            get { return _WartoscZaplacona; }
            set { _WartoscZaplacona = value; }
        }

        private decimal _WartoscZaplaconaPLN;
        /// <summary>
        /// The PLN figure is stored on its own. For a PLN document a producer must copy
        /// WartoscZaplacona here, or it stays 0.
        /// </summary>
        public decimal WartoscZaplaconaPLN
        {
            get { return _WartoscZaplaconaPLN; }
            set { _WartoscZaplaconaPLN = value; }
        }

        private decimal _WartoscDoZaplaty;
        /// <summary>
        /// This is the numeric counterpart of DoZaplaty, with the same 0 default and no link to the
        /// text.
        /// </summary>
        public decimal WartoscDoZaplaty
        {
            get { return _WartoscDoZaplaty; }
            set { _WartoscDoZaplaty = value; }
        }

        private decimal _WartoscDoZaplatyPLN;
        public decimal WartoscDoZaplatyPLN
        {
            get { return _WartoscDoZaplatyPLN; }
            set { _WartoscDoZaplatyPLN = value; }
        }

        private List<OpisEtykiety> _EtykietyTowarow;
        /// <summary>
        /// The setter stores the caller's list reference as given. Later changes to that list are
        /// visible through this property, and the property is null if never set.
        /// </summary>
        public List<OpisEtykiety> EtykietyTowarow
        {
            get { return _EtykietyTowarow; }
            set { _EtykietyTowarow = value; }
        }

        private OpisFlagi _Flaga;
        /// <summary>
        /// This is a single object reference and is null when no flag has been assigned.
        /// </summary>
        public OpisFlagi Flaga
        {
            get { return _Flaga; }
            set { _Flaga = value; }
        }

        private string _JpkKodyGTU;
        /// <summary>
        /// The GTU codes are kept as one string. The model does not split or validate individual
        /// codes, and JpkKodyProcedur is handled the same way.
        /// </summary>
        public string JpkKodyGTU
        {
            get { return _JpkKodyGTU; }
            set { _JpkKodyGTU = value; }
        }

        private string _JpkKodyProcedur;
        public string JpkKodyProcedur
        {
            get { return _JpkKodyProcedur; }
            set { _JpkKodyProcedur = value; }
        }

        private List<OpisEtykietyIlosciowo> _EtykietyTowarowZbiorcze;
        /// <summary>
        /// This list has a different element type, OpisEtykietyIlosciowo, from EtykietyTowarow. It
        /// is also left null by the constructor.
        /// </summary>
        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
        {
            get { return _EtykietyTowarowZbiorcze; }
            set { _EtykietyTowarowZbiorcze = value; }
        }

        #endregion
    }
}
