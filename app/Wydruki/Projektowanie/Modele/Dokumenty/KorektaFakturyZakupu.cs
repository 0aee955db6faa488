/*
 * Holds the data printed on three kinds of documents: a purchase invoice correction, a list of
 * goods labels, and a list of unpaid invoices. Almost every member is a plain property over a
 * private field, so callers fill the models through setters and printouts read the same values
 * back. Only three getters compute anything. The correction derives its original/copy/duplicate
 * marking from three flags, and each unpaid invoice derives its overdue state and day count from
 * its payment deadline and the current date. None of these types share state, and no call order is
 * needed beyond setting a value before it is read.
 */
using Wydruki.PolaDodatkowe.Providers;
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute names the provider type that supplies extra calculated fields for this model.
    /// Because the type is referenced through typeof, renaming or removing the provider breaks
    /// compilation here. The class itself keeps no logic besides the marking getter further down.
    /// </summary>
    [CalculatedFieldsProvider(typeof(KorektaFakturyZakupuCalculatedFieldsProvider))]
    public class KorektaFakturyZakupu : BaseDataModel, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, IOryginalKopiaDuplikat
    {
        #region Pola

        /// <summary>
        /// The line items and the VAT-rate summary are held as whole objects. Both stay null until
        /// assigned, so printing code reading them must cope with null.
        /// </summary>
        PozycjeKorekty _PozycjeKorekty;
        StawkiKorekty _Stawki;
        Podmiot _DanePodmiotu;
        OpisKontrahenta _DaneKontrahenta;
        /// <summary>
        /// None of the DateTime fields is initialised here, so an unset date reads as
        /// DateTime.MinValue and not as null. Code that hides an empty date has to test for that
        /// value.
        /// </summary>
        DateTime _DataSprzedazy;
        DateTime _DataWystawienia;
        DateTime _DataDuplikatu;
        DateTime _TerminZaplaty;
        DateTime _DokumentKorygowanyData;
        string _DokumentKorygowanyNumer;
        string _TytulKorekty;
        /// <summary>
        /// The amount due and its label are kept as text. The decimal totals below are not
        /// converted into this field anywhere in the class, so the two can disagree if only one is
        /// updated.
        /// </summary>
        string _DoZaplaty;
        string _DoZaplatyEtykieta;
        string _DokumentOdebral;
        string _DokumentWystawil;
        string _FormaPlatnosci;
        string _Uwagi;
        string _KodQR;
        bool _KursWalutyWidoczny;
        string _MiejsceWystawienia;
        string _NabywcaAdres;
        string _NabywcaNazwa;
        string _NabywcaNip;
        string _OdbiorcaAdres;
        string _OdbiorcaNazwa;
        string _OdbiorcaNip;
        string _NumerKorekty;
        string _NumerKonta;
        bool _OpcjaDodatniRabat;
        string _PlatnoscLink;
        /// <summary>
        /// Net and gross totals exist both in the document currency and in PLN. Nothing here
        /// derives the PLN pair from the others or checks the two pairs against each other.
        /// </summary>
        decimal _RazemBrutto;
        string _RazemEtykieta;
        decimal _RazemNetto;
        /// <summary>
        /// The total in words is stored as finished text alongside the numeric totals. The PLN
        /// version comes in four separate language variants, one field each, rather than being
        /// produced on demand.
        /// </summary>
        string _RazemSlownie;
        decimal _RazemNettoPLN;
        decimal _RazemBruttoPLN;
        string _RazemSlownieWPLN_PL;
        string _RazemSlownieWPLN_EN;
        string _RazemSlownieWPLN_DE;
        string _RazemSlownieWPLN_FR;
        string _SprzedawcaAdres;
        string _SprzedawcaNazwa;
        string _SprzedawcaNip;
        string _StopkaRTF;
        /// <summary>
        /// Each of these flags asks the printout to leave out one section. They are independent,
        /// all default to false, and this class never reads them.
        /// </summary>
        bool _UsunDateDostawy;
        bool _UsunDateZaplaty;
        bool _UsunFormeZaplaty;
        bool _UsunKodQR;
        bool _UsunPodpisy;
        bool _UsunStawkiVAT;
        string _UwagiRTF;
        string _WartoscRabatuNetto;
        string _DokumentKorygowany;
        /// <summary>
        /// Currency and exchange rate are kept twice, once for the corrected original and once for
        /// the correction. Each rate has its own visibility flag, separate from the general
        /// KursWalutyWidoczny.
        /// </summary>
        string _WalutaKursOryginal;
        string _WalutaKursKorekta;
        string _WalutaOryginal;
        string _WalutaKorekta;
        bool _WidocznyKursOryginal;
        bool _WidocznyKursKorekta;
        /// <summary>
        /// Held as a plain int that defaults to 0. No value range is enforced here.
        /// </summary>
        int _ZnakKorekty;

        /// <summary>
        /// The JPK GTU codes and procedure codes are each held as a single string, not as a
        /// collection.
        /// </summary>
        string _JpkKodyGTU;
        string _JpkKodyProcedur;

        /// <summary>
        /// The three flags are independent and may all be true at once.
        /// OznaczenieOryginalKopiaDuplikat decides which combination wins.
        /// </summary>
        bool _OpcjaDuplikat;
        bool _OpcjaKopia;
        bool _OpcjaOryginal;

        /// <summary>
        /// The digits-only NIP values are separate fields from SprzedawcaNip and NabywcaNip.
        /// Nothing in the class derives one from the other, so whoever sets one must set the
        /// matching one.
        /// </summary>
        string _NabywcaNipCyfry;
        string _SprzedawcaNipCyfry;

        /// <summary>
        /// The payment days are stored independently of TerminZaplaty. This class does not keep the
        /// two consistent.
        /// </summary>
        int _DniPlatnosci;

        OpisFlagi _Flaga;

        #endregion

        #region Właściwości

        public PozycjeKorekty PozycjeKorekty
        {
            get { return _PozycjeKorekty; }
            set { _PozycjeKorekty = value; }
        }

        public StawkiKorekty Stawki
        {
            get { return _Stawki; }
            set { _Stawki = value; }
        }

        public Podmiot DanePodmiotu
        {
            get { return _DanePodmiotu; }
            set { _DanePodmiotu = value; }
        }

        public OpisKontrahenta DaneKontrahenta
        {
            get { return _DaneKontrahenta; }
            set { _DaneKontrahenta = value; }
        }

        public DateTime DataSprzedazy
        {
            get { return _DataSprzedazy; }
            set { _DataSprzedazy = value; }
        }

        public DateTime DataWystawienia
        {
            get { return _DataWystawienia; }
            set { _DataWystawienia = value; }
        }

        public DateTime DataDuplikatu
        {
            get { return _DataDuplikatu; }
            set { _DataDuplikatu = value; }
        }

        public DateTime TerminZaplaty
        {
            get { return _TerminZaplaty; }
            set { _TerminZaplaty = value; }
        }

        public DateTime DokumentKorygowanyData
        {
            get { return _DokumentKorygowanyData; }
            set { _DokumentKorygowanyData = value; }
        }

        public string DokumentKorygowanyNumer
        {
            get { return _DokumentKorygowanyNumer; }
            set { _DokumentKorygowanyNumer = value; }
        }

        public string TytulKorekty
        {
            get { return _TytulKorekty; }
            set { _TytulKorekty = value; }
        }

        public string DoZaplaty
        {
            get { return _DoZaplaty; }
            set { _DoZaplaty = value; }
        }

        public string DoZaplatyEtykieta
        {
            get { return _DoZaplatyEtykieta; }
            set { _DoZaplatyEtykieta = value; }
        }

        public string DokumentOdebral
        {
            get { return _DokumentOdebral; }
            set { _DokumentOdebral = value; }
        }

        public string DokumentWystawil
        {
            get { return _DokumentWystawil; }
            set { _DokumentWystawil = value; }
        }

        public string FormaPlatnosci
        {
            get { return _FormaPlatnosci; }
            set { _FormaPlatnosci = value; }
        }

        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }

        public string KodQR
        {
            get { return _KodQR; }
            set { _KodQR = value; }
        }

        public bool KursWalutyWidoczny
        {
            get { return _KursWalutyWidoczny; }
            set { _KursWalutyWidoczny = value; }
        }

        public string MiejsceWystawienia
        {
            get { return _MiejsceWystawienia; }
            set { _MiejsceWystawienia = value; }
        }

        public string NabywcaAdres
        {
            get { return _NabywcaAdres; }
            set { _NabywcaAdres = value; }
        }

        public string NabywcaNazwa
        {
            get { return _NabywcaNazwa; }
            set { _NabywcaNazwa = value; }
        }

        public string NabywcaNip
        {
            get { return _NabywcaNip; }
            set { _NabywcaNip = value; }
        }

        public string OdbiorcaAdres
        {
            get { return _OdbiorcaAdres; }
            set { _OdbiorcaAdres = value; }
        }

        public string OdbiorcaNazwa
        {
            get { return _OdbiorcaNazwa; }
            set { _OdbiorcaNazwa = value; }
        }

        public string OdbiorcaNip
        {
            get { return _OdbiorcaNip; }
            set { _OdbiorcaNip = value; }
        }

        public string NumerKorekty
        {
            get { return _NumerKorekty; }
            set { _NumerKorekty = value; }
        }

        public string NumerKonta
        {
            get { return _NumerKonta; }
            set { _NumerKonta = value; }
        }

        public bool OpcjaDodatniRabat
        {
            get { return _OpcjaDodatniRabat; }
            set { _OpcjaDodatniRabat = value; }
        }

        public string PlatnoscLink
        {
            get { return _PlatnoscLink; }
            set { _PlatnoscLink = value; }
        }

        public decimal RazemBrutto
        {
            get { return _RazemBrutto; }
            set { _RazemBrutto = value; }
        }

        public string RazemEtykieta
        {
            get { return _RazemEtykieta; }
            set { _RazemEtykieta = value; }
        }

        public decimal RazemNetto
        {
            get { return _RazemNetto; }
            set { _RazemNetto = value; }
        }

        public string RazemSlownie
        {
            get { return _RazemSlownie; }
            set { _RazemSlownie = value; }
        }

        public decimal RazemNettoPLN
        {
            get { return _RazemNettoPLN; }
            set { _RazemNettoPLN = value; }
        }

        public decimal RazemBruttoPLN
        {
            get { return _RazemBruttoPLN; }
            set { _RazemBruttoPLN = value; }
        }

        public string RazemSlownieWPLN_PL
        {
            get { return _RazemSlownieWPLN_PL; }
            set { _RazemSlownieWPLN_PL = value; }
        }

        public string RazemSlownieWPLN_EN
        {
            get { return _RazemSlownieWPLN_EN; }
            set { _RazemSlownieWPLN_EN = value; }
        }

        public string RazemSlownieWPLN_DE
        {
            get { return _RazemSlownieWPLN_DE; }
            set { _RazemSlownieWPLN_DE = value; }
        }

        public string RazemSlownieWPLN_FR
        {
            get { return _RazemSlownieWPLN_FR; }
            set { _RazemSlownieWPLN_FR = value; }
        }

        public string SprzedawcaAdres
        {
            get { return _SprzedawcaAdres; }
            set { _SprzedawcaAdres = value; }
        }

        public string SprzedawcaNazwa
        {
            get { return _SprzedawcaNazwa; }
            set { _SprzedawcaNazwa = value; }
        }

        public string SprzedawcaNip
        {
            get { return _SprzedawcaNip; }
            set { _SprzedawcaNip = value; }
        }

        public string StopkaRTF
        {
            get { return _StopkaRTF; }
            set { _StopkaRTF = value; }
        }

        public bool UsunDateDostawy
        {
            get { return _UsunDateDostawy; }
            set { _UsunDateDostawy = value; }
        }

        public bool UsunDateZaplaty
        {
            get { return _UsunDateZaplaty; }
            set { _UsunDateZaplaty = value; }
        }

        public bool UsunFormeZaplaty
        {
            get { return _UsunFormeZaplaty; }
            set { _UsunFormeZaplaty = value; }
        }

        public bool UsunKodQR
        {
            get { return _UsunKodQR; }
            set { _UsunKodQR = value; }
        }

        public bool UsunPodpisy
        {
            get { return _UsunPodpisy; }
            set { _UsunPodpisy = value; }
        }

        public bool UsunStawkiVAT
        {
            get { return _UsunStawkiVAT; }
            set { _UsunStawkiVAT = value; }
        }

        public string UwagiRTF
        {
            get { return _UwagiRTF; }
            set { _UwagiRTF = value; }
        }

        public string WartoscRabatuNetto
        {
            get { return _WartoscRabatuNetto; }
            set { _WartoscRabatuNetto = value; }
        }

        public string DokumentKorygowany
        {
            get { return _DokumentKorygowany; }
            set { _DokumentKorygowany = value; }
        }

        public string WalutaKursOryginal
        {
            get { return _WalutaKursOryginal; }
            set { _WalutaKursOryginal = value; }
        }

        public string WalutaKursKorekta
        {
            get { return _WalutaKursKorekta; }
            set { _WalutaKursKorekta = value; }
        }

        public string WalutaOryginal
        {
            get { return _WalutaOryginal; }
            set { _WalutaOryginal = value; }
        }

        public string WalutaKorekta
        {
            get { return _WalutaKorekta; }
            set { _WalutaKorekta = value; }
        }

        public bool WidocznyKursOryginal
        {
            get { return _WidocznyKursOryginal; }
            set { _WidocznyKursOryginal = value; }
        }

        public bool WidocznyKursKorekta
        {
            get { return _WidocznyKursKorekta; }
            set { _WidocznyKursKorekta = value; }
        }

        /// <summary>
        /// Exposes the int as stored, with no clamping or validation.
        /// </summary>
        public int ZnakKorekty
        {
            get { return _ZnakKorekty; }
            set { _ZnakKorekty = value; }
        }

        public string JpkKodyGTU
        {
            get { return _JpkKodyGTU; }
            set { _JpkKodyGTU = value; }
        }

        public string JpkKodyProcedur
        {
            get { return _JpkKodyProcedur; }
            set { _JpkKodyProcedur = value; }
        }

        public bool OpcjaDuplikat
        {
            get { return _OpcjaDuplikat; }
            set { _OpcjaDuplikat = value; }
        }

        public bool OpcjaKopia
        {
            get { return _OpcjaKopia; }
            set { _OpcjaKopia = value; }
        }

        public bool OpcjaOryginal
        {
            get { return _OpcjaOryginal; }
            set { _OpcjaOryginal = value; }
        }

        /// <summary>
        /// The marking is read-only and computed on every read. The checks run in a fixed
        /// precedence: duplicate, then original plus copy, then original alone, then copy alone.
        /// For example, Duplikat=true together with Kopia=true gives "DUPLIKAT". Oryginal=true with
        /// Kopia=true and Duplikat=false gives "ORYGINAŁ/KOPIA".
        /// </summary>
        public string OznaczenieOryginalKopiaDuplikat
        {
            get
            {
                // The duplicate flag is tested first so that it overrides both other flags. Moving
                // this branch lower would let an original/copy label appear on a duplicate.
                if (OpcjaDuplikat)
                {
                    return "DUPLIKAT";
                }
                else if (OpcjaOryginal && OpcjaKopia)
                {
                    return "ORYGINAŁ/KOPIA";
                }
                else if (OpcjaOryginal)
                {
                    return "ORYGINAŁ";
                }
                else if (OpcjaKopia)
                {
                    return "KOPIA";
                }
                // When no flag is set the result is an empty string, never null. A printout bound
                // to it therefore shows nothing rather than failing.
                return string.Empty;
            }
        }

        /// <summary>
        /// As with the NIP fields above, this value is returned exactly as set, with no stripping
        /// of non-digits.
        /// </summary>
        public string SprzedawcaNipCyfry
        {
            get { return _SprzedawcaNipCyfry; }
            set { _SprzedawcaNipCyfry = value; }
        }

        public string NabywcaNipCyfry
        {
            get { return _NabywcaNipCyfry; }
            set { _NabywcaNipCyfry = value; }
        }

        /// <summary>
        /// This is a plain stored count. It is not computed from DataWystawienia or TerminZaplaty.
        /// </summary>
        public int DniPlatnosci
        {
            get { return _DniPlatnosci; }
            set { _DniPlatnosci = value; }
        }

        public OpisFlagi Flaga
        {
            get { return _Flaga; }
            set { _Flaga = value; }
        }

        #endregion
    }

    /// <summary>
    /// Carries two separate label lists: per-item labels and quantity-based summary labels. Neither
    /// list is created by the class, so both are null until a caller assigns them.
    /// </summary>
    public class ListaEtykiet : BaseDataModel, IZrodloEtykiet
    {
        #region Pola

        List<OpisEtykiety> _EtykietyTowarow;
        List<OpisEtykietyIlosciowo> _EtykietyTowarowZbiorcze;

        #endregion

        #region Właściwości

        public List<OpisEtykiety> EtykietyTowarow
        {
            get { return _EtykietyTowarow; }
            set { _EtykietyTowarow = value; }
        }

        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
        {
            get { return _EtykietyTowarowZbiorcze; }
            set { _EtykietyTowarowZbiorcze = value; }
        }

        #endregion
    }

    /// <summary>
    /// A single overdue-report row. Unlike the two classes above, it does not derive from
    /// BaseDataModel. Its amounts, currency and remaining balance are all independent stored
    /// values.
    /// </summary>
    public class NiezaplaconaFaktura
    {
        #region Pola

        string _NumerFaktury;
        DateTime _DataWystawienia;
        DateTime _TerminPlatnosci;
        /// <summary>
        /// The net and gross values are kept both in the invoice currency given by Waluta and in
        /// PLN. This class performs no conversion between them.
        /// </summary>
        decimal _WartoscNetto;
        decimal _WartoscBrutto;
        string _Waluta;
        decimal _WartoscNettoPLN;
        decimal _WartoscBruttoPLN;
        /// <summary>
        /// The remaining balance is set separately from WartoscBrutto. Nothing here checks that it
        /// is no greater than the gross value or that it is non-negative.
        /// </summary>
        decimal _PozostajeDoZaplaty;

        #endregion

        #region Właściwości

        public string NumerFaktury
        {
            get { return _NumerFaktury; }
            set { _NumerFaktury = value; }
        }

        public DateTime DataWystawienia
        {
            get { return _DataWystawienia; }
            set { _DataWystawienia = value; }
        }

        public DateTime TerminPlatnosci
        {
            get { return _TerminPlatnosci; }
            set { _TerminPlatnosci = value; }
        }

        public decimal WartoscNetto
        {
            get { return _WartoscNetto; }
            set { _WartoscNetto = value; }
        }

        public decimal WartoscBrutto
        {
            get { return _WartoscBrutto; }
            set { _WartoscBrutto = value; }
        }

        public string Waluta
        {
            get { return _Waluta; }
            set { _Waluta = value; }
        }

        public decimal WartoscNettoPLN
        {
            get { return _WartoscNettoPLN; }
            set { _WartoscNettoPLN = value; }
        }

        public decimal WartoscBruttoPLN
        {
            get { return _WartoscBruttoPLN; }
            set { _WartoscBruttoPLN = value; }
        }

        public decimal PozostajeDoZaplaty
        {
            get { return _PozostajeDoZaplaty; }
            set { _PozostajeDoZaplaty = value; }
        }

        /// <summary>
        /// Only calendar dates are compared, because the time parts are dropped on both sides. An
        /// invoice due today is therefore not overdue. With a deadline of the 10th and today being
        /// the 11th, the result is true.
        /// </summary>
        public bool PoTerminie
        {
            get { return TerminPlatnosci.Date < DateTime.Today; }
        }

        /// <summary>
        /// Days are counted from the deadline date to today's local date. With a deadline of the
        /// 10th and today the 12th, the result is 2. With a deadline of the 15th and today the
        /// 12th, the result is -3, so values not yet due come out negative. An unset deadline
        /// (DateTime.MinValue) yields the full span in days since that date.
        /// </summary>
        public int PoTerminieLiczbaDni
        {
            get { return (DateTime.Today - TerminPlatnosci.Date).Days; }
        }

        #endregion
    }

    /// <summary>
    /// A named list type with no added members. It behaves exactly like
    /// List&lt;NiezaplaconaFaktura&gt;, including allowing null and duplicate entries.
    /// </summary>
    public class NiezaplaconeFaktury : List<NiezaplaconaFaktura>
    { 
    }
}
