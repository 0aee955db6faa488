/*
 * Holds one advance-payment invoice: its header values, its own lines, the earlier advances on the
 * same order, and the payment lines derived from them. ReadRow and WriteRow map every value to and
 * from FZF_ columns of a DataRow, using the same column names in both directions. Loading goes in
 * a set order. Zamowienie must be set before WczytajPozycjeZamowienia builds ZamowienieDoZaliczki.
 * WczytajPozycjeZaliczki and the fallback branch of WczytajPlatnosci both read
 * ZamowienieDoZaliczki.Licznik, so they need that step first. WczytajPoprzednieZaliczki fills the
 * earlier-advance list and then calls WczytajPlatnosci itself.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using BaseClasses.UITools.GridSettings;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using NavSQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CB = BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Besides what it inherits, the class keeps three in-memory lists and two price counters: its
    /// own Licznik for the invoice lines, and the one inside ZamowienieDoZaliczki for the order
    /// lines the advance is split against.
    /// </summary>
    public class CFakturaZaliczkowa : DokumentKupnaSprzedazyBase, IAuditableDocument, IdentifiableEntity, IDokument, IDokumentNabywca,
        IDokumentNumerowany, IDokumentOdbiorca, IDokumentSprzedawca, IIdentifiableDocument, IOznaczeniaJPK, ISplitPayment,
        IDokumentKontoNowe, IDokumentKupnaSprzedazy, IDokumentOznaczenia, IDokumentProceduraOSS, IDokumentSprzedazyDoKSeF,
        IDokumentWartosci, IDokumentZaplata, IDokumentZwolnienie, ISposobLiczenia
    {
        #region Constructor

        public CFakturaZaliczkowa()
        {
            // The kind and the "FZ" short code are fixed at construction, so every instance,
            // including each one ReadRow builds, carries them without reading a column.
            RodzajDokumentu = RodzajDokumentu.FakturaZaliczkowa;
            RodzajDokumentuSkrot = "FZ";
        }

        #endregion Constructor

        #region Fields

        /// <summary>
        /// The three lists are readonly and exposed by getter only. Callers change them in place
        /// and never replace them, so any reference taken to a list stays valid after a reload.
        /// </summary>
        private readonly List<CPoprzedniaZaliczka> _poprzednieZaliczki = new List<CPoprzedniaZaliczka>();
        private readonly List<CZaliczkaPlatnoscZaliczkowa> _platnosciZaliczkowe = new List<CZaliczkaPlatnoscZaliczkowa>();
        private readonly List<CFakturaPozycja> _pozycjeFaktury = new List<CFakturaPozycja>();

        /// <summary>
        /// Null until Licznik is first read, then created once and reused. WczytajPozycjeZaliczki
        /// resets it with Wyzeruj instead of replacing it.
        /// </summary>
        private LicznikCen _licznik;
        /// <summary>
        /// Backing value for the nullable DataSprzedazy. The non-null base property is kept in step
        /// by the setter below.
        /// </summary>
        private DateTime? _dataSprzedazy;
        private DateTime _dataTerminZaplaty;
        private DateTime _dataZaliczki;
        private Guid _guidZamowienia;
        private int? _idAutoKP;
        private bool _maKorekte;
        private int _nrKolejny;
        private decimal _pozostaloDoZaplaty;
        private int _stanZaplaty;
        private int _szablonId;
        private bool _umiescDateSprzedazy;
        private bool _usuniety;
        private decimal _wartoscBrutto;
        private decimal _wartoscNetto;
        private decimal _zaliczkaBrutto;
        private decimal _zaliczkaBruttoWPLN;
        private string _jpkKodyGTU;
        private string _jpkKodyProcedur;
        private bool _procedurOss;
        private bool _liczOdCenBrutto;
        private bool _zamowienieMaOsobnyKurs;
        private string _zamowienieWalutaSymbol;
        private decimal _zamowienieWalutaKurs;
        private CZamowienie _zamowienie;
        private CZamowienieDoZalKon _zamowienieDoZaliczki;
        private string _zwolnienieTytul;
        private int _zwolnieniePodstawa;
        private string _mapowaniaTransakcjiKSeF;
        private string _oznaczenie;
        private string _kSeFCustomReferenceNumber;
        private string _kSeFReferenceNumber;
        private DateTime? _kSeFDataWystawienia;
        private bool _utworzonyDokumentKSeF;
        private string _kSeFVerificationHash;
        private string _kSeFTargetApiUrl;
        private string _kSeFStatus;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Hides the base property with a nullable one. The setter writes both: a value is copied
        /// to base.DataSprzedazy, and null becomes DateTime.MinValue there. Code that reads through
        /// the base type therefore sees MinValue where this property sees null.
        /// </summary>
        public new DateTime? DataSprzedazy
        {
            get => _dataSprzedazy;
            set
            {
                _dataSprzedazy = value;
                if (value.HasValue)
                {
                    base.DataSprzedazy = value.Value;
                    return;
                }
                base.DataSprzedazy = DateTime.MinValue;
            }
        }
        public DateTime DataTerminZaplaty { get => _dataTerminZaplaty; set => _dataTerminZaplaty = value; }
        public DateTime DataZaliczki { get => _dataZaliczki; set => _dataZaliczki = value; }
        public int? IDAutoKP { get => _idAutoKP; set => _idAutoKP = value; }
        /// <summary>
        /// Created on first access with the arguments 2, CCommonSettings.MiejscPoPrzecinkuIlosc and
        /// SposobLiczenia.WgDokumentu. Nothing in this class changes its SposobLiczenia afterwards,
        /// unlike the order counter in WczytajPozycjeZamowienia.
        /// </summary>
        public LicznikCen Licznik => _licznik ?? (_licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.WgDokumentu));
        public bool MaKorekte { get => _maKorekte; set => _maKorekte = value; }
        public int NrKolejny { get => _nrKolejny; set => _nrKolejny = value; }
        public List<CPoprzedniaZaliczka> PoprzednieZaliczki => _poprzednieZaliczki;
        public List<CZaliczkaPlatnoscZaliczkowa> PlatnosciZaliczkowe => _platnosciZaliczkowe;
        public decimal PozostaloDoZaplaty { get => _pozostaloDoZaplaty; set => _pozostaloDoZaplaty = value; }
        public List<CFakturaPozycja> PozycjeFaktury => _pozycjeFaktury;
        /// <summary>
        /// Reads straight through ZamowienieDoZaliczki. Until WczytajPozycjeZamowienia has created
        /// that object, this getter throws NullReferenceException.
        /// </summary>
        public List<CZamowieniePozycja> PozycjeZamowienia => ZamowienieDoZaliczki.Pozycje;
        public int StanZaplaty { get => _stanZaplaty; set => _stanZaplaty = value; }
        public int SzablonID { get => _szablonId; set => _szablonId = value; }
        public bool UmiescDateSprzedazy { get => _umiescDateSprzedazy; set => _umiescDateSprzedazy = value; }
        public bool Usuniety { get => _usuniety; set => _usuniety = value; }
        public decimal WartoscBrutto { get => _wartoscBrutto; set => _wartoscBrutto = value; }
        public decimal WartoscNetto { get => _wartoscNetto; set => _wartoscNetto = value; }
        public decimal ZaliczkaBrutto { get => _zaliczkaBrutto; set => _zaliczkaBrutto = value; }
        public decimal ZaliczkaBruttoWPLN { get => _zaliczkaBruttoWPLN; set => _zaliczkaBruttoWPLN = value; }
        public string JpkKodyGTU { get => _jpkKodyGTU; set => _jpkKodyGTU = value; }
        public string JpkKodyProcedur { get => _jpkKodyProcedur; set => _jpkKodyProcedur = value; }
        public bool ProceduraOSS { get => _procedurOss; set => _procedurOss = value; }
        public bool LiczOdCenBrutto { get => _liczOdCenBrutto; set => _liczOdCenBrutto = value; }
        public bool ZamowienieMaOsobnyKurs { get => _zamowienieMaOsobnyKurs; set => _zamowienieMaOsobnyKurs = value; }
        public string ZamowienieWalutaSymbol { get => _zamowienieWalutaSymbol; set => _zamowienieWalutaSymbol = value; }
        public decimal ZamowienieWalutaKurs { get => _zamowienieWalutaKurs; set => _zamowienieWalutaKurs = value; }
        public CZamowienie Zamowienie { get => _zamowienie; set => _zamowienie = value; }
        public CZamowienieDoZalKon ZamowienieDoZaliczki { get => _zamowienieDoZaliczki; set => _zamowienieDoZaliczki = value; }
        public Guid GuidZamowienia { get => _guidZamowienia; set => _guidZamowienia = value; }
        public string ZwolnienieTytul { get => _zwolnienieTytul; set => _zwolnienieTytul = value; }
        public int ZwolnieniePodstawa { get => _zwolnieniePodstawa; set => _zwolnieniePodstawa = value; }
        public string MapowaniaTransakcjiKSeF { get => _mapowaniaTransakcjiKSeF; set => _mapowaniaTransakcjiKSeF = value; }
        public string Oznaczenie { get => _oznaczenie; set => _oznaczenie = value; }
        public string KSeFCustomReferenceNumber { get => _kSeFCustomReferenceNumber; set => _kSeFCustomReferenceNumber = value; }
        public string KSeFReferenceNumber { get => _kSeFReferenceNumber; set => _kSeFReferenceNumber = value; }
        public DateTime? KSeFDataWystawienia { get => _kSeFDataWystawienia; set => _kSeFDataWystawienia = value; }
        public bool UtworzonyDokumentKSeF { get => _utworzonyDokumentKSeF; set => _utworzonyDokumentKSeF = value; }
        public string KSeFVerificationHash { get => _kSeFVerificationHash; set => _kSeFVerificationHash = value; }
        public string KSeFTargetApiUrl { get => _kSeFTargetApiUrl; set => _kSeFTargetApiUrl = value; }
        public string KSeFStatus { get => _kSeFStatus; set => _kSeFStatus = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds an invoice from one database row through the CB converters; nullable columns go
        /// through the ToNullable variants. DataSprzedazy is assigned through the hiding property,
        /// so the base date is set too. The lists are left empty, and WartoscNetto and
        /// WartoscBrutto are not read from the row.
        /// </summary>
        public static CFakturaZaliczkowa ReadRow(DataRow row)
        {
            // Any failure while converting a column, such as a missing column or a value of the
            // wrong type, lands in the catch below.
            try
            {
                return new CFakturaZaliczkowa
                {
                    ID = CB.ToInt(row["FZF_ID"]),
                    Guid = CB.ToGuid(row["FZF_Guid"]),
                    GuidZamowienia = CB.ToGuid(row["FZF_GuidZamowienia"]),
                    NrKolejny = CB.ToInt(row["FZF_NrKolejny"]),
                    NrDokumentu = CB.ToString(row["FZF_NrDokumentu"]),
                    FormatNumeru = CB.ToString(row["FZF_FormatNumeru"]),
                    IDPodmiotu = CB.ToInt(row["FZF_IDPodmiotu"]),
                    IDKontrahenta = CB.ToInt(row["FZF_IDKontrahenta"]),
                    IDOdbiorcy = CB.ToNullableInt(row["FZF_IDOdbiorcy"]),
                    IDKasy = CB.ToInt(row["FZF_IDKasy"]),
                    IDFlagi = CB.ToNullableInt(row["FZF_IDFlagi"]),
                    ZaliczkaBrutto = CB.ToDecimal(row["FZF_FZ_ZaliczkaZaWarVat"]),
                    WartoscZaplacona = CB.ToDecimal(row["FZF_WartoscZaplacona"]),
                    NrOstatniGMR = CB.ToLong(row["FZF_NrOstatniGMR"]),
                    MiejsceWystawienia = CB.ToString(row["FZF_MiejsceWystawienia"]),
                    DataWystawienia = CB.ToDateTime(row["FZF_DataWystawienia"]),
                    DataZaliczki = CB.ToDateTime(row["FZF_FZ_DataZaliczki"]),
                    DataSprzedazy = CB.ToNullableDateTime(row["FZF_DataSprzedazy"]),
                    DataTerminZaplaty = CB.ToDateTime(row["FZF_DataTerminuZaplaty"]),
                    SposobZaplaty = CB.ToString(row["FZF_SposobZaplaty"]),
                    NazwaBanku = CB.ToString(row["FZF_NazwaBanku"]),
                    NumerKonta = CB.ToString(row["FZF_NumerKonta"]),
                    PozostaloDoZaplaty = CB.ToDecimal(row["FZF_PozostaloDoZaplaty"]),
                    IDAutoKP = CB.ToNullableInt(row["FZF_FZ_IDAutoKP"]),
                    DokumentWystawil = CB.ToString(row["FZF_DokumentWystawil"]),
                    DokumentOdebral = CB.ToString(row["FZF_DokumentOdebral"]),
                    DokumentWydrukowany = CB.ToBool(row["FZF_DokumentWydrukowany"]),
                    DokumentZamkniety = CB.ToBool(row["FZF_DokumentZamkniety"]),
                    DokumentZaplacony = CB.ToBool(row["FZF_DokumentZaplacony"]),
                    MaKorekte = CB.ToBool(row["FZF_MaKorekte"]),
                    DokumentWyslanyMailem = CB.ToBool(row["FZF_DokumentWyslanyMailem"]),
                    DokumentWyslanyPoczta = CB.ToBool(row["FZF_DokumentWyslanyPoczta"], false),
                    Usuniety = CB.ToBool(row["FZF_Usuniety"]),
                    Informacje = CB.ToString(row["FZF_Informacje"]),
                    NrWyciaguBankowego = CB.ToString(row["FZF_NrWyciaguBankowego"]),
                    WalutaSymbol = CB.ToString(row["FZF_WalutaSymbol"]),
                    WalutaKurs = CB.ToDecimal(row["FZF_WalutaKurs"], 1, 6),
                    WalutaInfo = CB.ToString(row["FZF_WalutaInfo"]),
                    StanZaplaty = CB.ToInt(row["FZF_StanZaplaty"]),
                    SprzedawcaNazwa = CB.ToString(row["FZF_SprzedawcaNazwa"]),
                    SprzedawcaAdres = CB.ToString(row["FZF_SprzedawcaAdres"]),
                    SprzedawcaNIP = CB.ToString(row["FZF_SprzedawcaNIP"]),
                    NabywcaNazwa = CB.ToString(row["FZF_NabywcaNazwa"]),
                    NabywcaAdres = CB.ToString(row["FZF_NabywcaAdres"]),
                    NabywcaNIP = CB.ToString(row["FZF_NabywcaNIP"]),
                    LiczbaMiejscPP = CB.ToInt(row["FZF_LiczbaMiejscPP"], 2),
                    LiczOdCenBrutto = CB.ToBool(row["FZF_CenyBrutto"], false),
                    DCUserID = CB.ToInt(row["FZF_DCUserID"]),
                    DCUserName = CB.ToString(row["FZF_DCUserName"]),
                    DCDate = CB.ToDateTime(row["FZF_DCDate"]),
                    DMUserID = CB.ToInt(row["FZF_DMUserID"]),
                    DMUserName = CB.ToString(row["FZF_DMUserDate"]),
                    DMDate = CB.ToDateTime(row["FZF_DMDate"]),
                    SzablonID = CB.ToInt(row["FZF_SzablonID"]),
                    UmiescDateSprzedazy = CB.ToBool(row["FZF_UmiescDateSprzedazy"]),
                    OdbiorcaNazwa = CB.ToString(row["FZF_OdbiorcaNazwa"]),
                    OdbiorcaAdres = CB.ToString(row["FZF_OdbiorcaAdres"]),
                    OdbiorcaNIP = CB.ToString(row["FZF_OdbiorcaNIP"]),
                    SplitPayment = CB.ToBool(row["FZF_SplitPayment"], false),
                    RachunekNazwaBanku = CB.ToString(row["FZF_RachunekNazwaBanku"]),
                    RachunekNumerKonta = CB.ToString(row["FZF_RachunekNumerKonta"]),
                    RachunekNumerKontaVAT = CB.ToString(row["FZF_RachunekNumerKontaVAT"]),
                    RachunekSWIFT = CB.ToString(row["FZF_RachunekSWIFT"]),
                    JpkKodyGTU = CB.ToString(row["FZF_JpkKodyGTU"]),
                    JpkKodyProcedur = CB.ToString(row["FZF_JpkKodyProcedur"]),
                    ProceduraOSS = CB.ToBool(row["FZF_ProceduraOSS"], false),
                    ZamowienieMaOsobnyKurs = CB.ToBool(row["FZF_ZamowienieMaOsobnyKurs"], false),
                    ZamowienieWalutaSymbol = CB.ToString(row["FZF_ZamowienieWalutaSymbol"]),
                    ZamowienieWalutaKurs = CB.ToDecimal(row["FZF_ZamowienieWalutaKurs"], 1, 6),
                    KSeFReferenceNumber = CB.ToString(row["FZF_KSeFReferenceNumber"]),
                    KSeFCustomReferenceNumber = CB.ToString(row["FZF_KSeFCustomReference"]),
                    KSeFDataWystawienia = CB.ToNullableDateTime(row["FZF_KSeFIssueDate"]),
                    ZwolnieniePodstawa = CB.ToInt(row["FZF_ZwolnieniePodstawa"], 1),
                    ZwolnienieTytul = CB.ToString(row["FZF_ZwolnienieTytul"]),
                    MapowaniaTransakcjiKSeF = CB.ToString(row["FZF_MapowanieTransakcjiKSeF"]),
                    UtworzonyDokumentKSeF = CB.ToBool(row["FZF_UtworzonyDokKSeF"], false),
                    KSeFVerificationHash = CB.ToString(row["FZF_KSeFResultVerificationHash"]),
                    KSeFTargetApiUrl = CB.ToString(row["FZF_KSeFTargetApiUrl"]),
                    KSeFStatus = CB.ToString(row["FZF_KSeFSessionStatus"]),
                    GuidLiniiNumeracji = CB.ToGuid(row["FZF_GuidLiniiNumeracji"], null)
                };
            }
            catch (Exception e)
            {
                // Passes both the row and the original exception to
                // RowConversionException.GetException and throws the exception it returns, so the
                // caller gets the offending row with the error.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Copies the invoice into an existing DataRow, column by column. It writes the same FZF_
        /// columns ReadRow reads, plus FZF_WartoscNetto and FZF_WartoscBrutto.
        /// </summary>
        public static void WriteRow(CFakturaZaliczkowa faktura, DataRow row)
        {
            // An ID of zero or less is written as DBNull. An invoice that has not been given a key
            // yet therefore leaves the key column null instead of storing 0.
            row["FZF_ID"] = faktura.ID <= 0 ? DBNull.Value : (object)faktura.ID;
            // Guids are stored as upper-case strings in ConversionHelper.GuidFormat.
            // WczytajPoprzednieZaliczki searches FZF_GuidZamowienia with the same formatting, so
            // the lookup matches only if both sides keep this format.
            row["FZF_Guid"] = faktura.Guid.ToString(ConversionHelper.GuidFormat).ToUpper();
            row["FZF_GuidZamowienia"] = faktura.GuidZamowienia.ToString(ConversionHelper.GuidFormat).ToUpper();
            row["FZF_NrKolejny"] = faktura.NrKolejny;
            row["FZF_NrDokumentu"] = faktura.NrDokumentu;
            row["FZF_FormatNumeru"] = faktura.FormatNumeru;
            row["FZF_IDPodmiotu"] = faktura.IDPodmiotu;
            row["FZF_IDKontrahenta"] = faktura.IDKontrahenta;
            row["FZF_IDOdbiorcy"] = faktura.IDOdbiorcy.ToNullableDatabase();
            row["FZF_IDKasy"] = faktura.IDKasy;
            // For the nullable values IDFlagi, DataSprzedazy, IDAutoKP and KSeFDataWystawienia, no
            // value becomes DBNull. For IDOdbiorcy the null mapping is left to ToNullableDatabase.
            row["FZF_IDFlagi"] = faktura.IDFlagi.HasValue ? faktura.IDFlagi.Value : (object)DBNull.Value;
            row["FZF_FZ_ZaliczkaZaWarVat"] = faktura.ZaliczkaBrutto;
            row["FZF_WartoscZaplacona"] = faktura.WartoscZaplacona;
            row["FZF_PozostaloDoZaplaty"] = faktura.PozostaloDoZaplaty;
            row["FZF_NrOstatniGMR"] = faktura.NrOstatniGMR;
            row["FZF_MiejsceWystawienia"] = faktura.MiejsceWystawienia;
            row["FZF_DataWystawienia"] = faktura.DataWystawienia;
            row["FZF_FZ_DataZaliczki"] = faktura.DataZaliczki;
            row["FZF_DataSprzedazy"] = faktura.DataSprzedazy.HasValue ? (object)faktura.DataSprzedazy.Value : DBNull.Value;
            row["FZF_DataTerminuZaplaty"] = faktura.DataTerminZaplaty;
            row["FZF_SposobZaplaty"] = faktura.SposobZaplaty;
            row["FZF_NazwaBanku"] = faktura.NazwaBanku;
            row["FZF_NumerKonta"] = faktura.NumerKonta;
            row["FZF_FZ_IDAutoKP"] = faktura.IDAutoKP ?? (object)DBNull.Value;
            row["FZF_DokumentWystawil"] = faktura.DokumentWystawil;
            row["FZF_DokumentOdebral"] = faktura.DokumentOdebral;
            row["FZF_DokumentWydrukowany"] = faktura.DokumentWydrukowany;
            row["FZF_DokumentZamkniety"] = faktura.DokumentZamkniety;
            row["FZF_DokumentZaplacony"] = faktura.DokumentZaplacony;
            row["FZF_DokumentWyslanyMailem"] = faktura.DokumentWyslanyMailem;
            row["FZF_DokumentWyslanyPoczta"] = faktura.DokumentWyslanyPoczta;
            row["FZF_MaKorekte"] = faktura.MaKorekte;
            row["FZF_Usuniety"] = faktura.Usuniety;
            row["FZF_Informacje"] = faktura.Informacje;
            row["FZF_NrWyciaguBankowego"] = faktura.NrWyciaguBankowego;
            row["FZF_WalutaSymbol"] = faktura.WalutaSymbol;
            row["FZF_WalutaKurs"] = faktura.WalutaKurs;
            row["FZF_WalutaInfo"] = faktura.WalutaInfo;
            row["FZF_StanZaplaty"] = faktura.StanZaplaty;
            row["FZF_SprzedawcaNazwa"] = faktura.SprzedawcaNazwa;
            row["FZF_SprzedawcaAdres"] = faktura.SprzedawcaAdres;
            row["FZF_SprzedawcaNIP"] = faktura.SprzedawcaNIP;
            row["FZF_NabywcaNazwa"] = faktura.NabywcaNazwa;
            row["FZF_NabywcaAdres"] = faktura.NabywcaAdres;
            row["FZF_NabywcaNIP"] = faktura.NabywcaNIP;
            row["FZF_LiczbaMiejscPP"] = faktura.LiczbaMiejscPP;
            // Stored as the integer 1 or 0, while the other boolean values below are assigned as
            // bool.
            row["FZF_CenyBrutto"] = faktura.LiczOdCenBrutto ? 1 : 0;
            row["FZF_DCUserID"] = faktura.DCUserID;
            row["FZF_DCUserName"] = faktura.DCUserName;
            row["FZF_DCDate"] = faktura.DCDate;
            row["FZF_DMUserID"] = faktura.DMUserID;
            // DMUserName goes to the FZF_DMUserDate column, the same column ReadRow reads it from,
            // so a save followed by a load returns the name unchanged.
            row["FZF_DMUserDate"] = faktura.DMUserName;
            row["FZF_DMDate"] = faktura.DMDate;
            row["FZF_SzablonID"] = faktura.SzablonID;
            row["FZF_UmiescDateSprzedazy"] = faktura.UmiescDateSprzedazy;
            // These two totals are written but never read back by ReadRow. A loaded invoice has
            // them at 0 until WczytajPozycjeZaliczki sets WartoscBrutto; nothing in this class
            // sets WartoscNetto.
            row["FZF_WartoscNetto"] = faktura.WartoscNetto;
            row["FZF_WartoscBrutto"] = faktura.WartoscBrutto;
            row["FZF_OdbiorcaNazwa"] = faktura.OdbiorcaNazwa;
            row["FZF_OdbiorcaAdres"] = faktura.OdbiorcaAdres;
            row["FZF_OdbiorcaNIP"] = faktura.OdbiorcaNIP;
            row["FZF_SplitPayment"] = faktura.SplitPayment;
            row["FZF_RachunekNazwaBanku"] = faktura.RachunekNazwaBanku;
            row["FZF_RachunekNumerKonta"] = faktura.RachunekNumerKonta;
            row["FZF_RachunekNumerKontaVAT"] = faktura.RachunekNumerKontaVAT;
            row["FZF_RachunekSWIFT"] = faktura.RachunekSWIFT;
            row["FZF_JpkKodyGTU"] = faktura.JpkKodyGTU;
            row["FZF_JpkKodyProcedur"] = faktura.JpkKodyProcedur;
            row["FZF_ProceduraOSS"] = faktura.ProceduraOSS;
            row["FZF_ZamowienieMaOsobnyKurs"] = faktura.ZamowienieMaOsobnyKurs;
            row["FZF_ZamowienieWalutaSymbol"] = faktura.ZamowienieWalutaSymbol;
            row["FZF_ZamowienieWalutaKurs"] = faktura.ZamowienieWalutaKurs;
            row["FZF_KSeFReferenceNumber"] = faktura.KSeFReferenceNumber;
            row["FZF_KSeFCustomReference"] = faktura.KSeFCustomReferenceNumber;
            row["FZF_KSeFIssueDate"] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
            row["FZF_ZwolnieniePodstawa"] = faktura.ZwolnieniePodstawa;
            row["FZF_ZwolnienieTytul"] = faktura.ZwolnienieTytul;
            row["FZF_MapowanieTransakcjiKSeF"] = faktura.MapowaniaTransakcjiKSeF;
            row["FZF_UtworzonyDokKSeF"] = faktura.UtworzonyDokumentKSeF;
            row["FZF_KSeFResultVerificationHash"] = faktura.KSeFVerificationHash;
            row["FZF_KSeFTargetApiUrl"] = faktura.KSeFTargetApiUrl;
            row["FZF_KSeFSessionStatus"] = faktura.KSeFStatus;
            row["FZF_GuidLiniiNumeracji"] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Fills PoprzednieZaliczki from the other invoices that share this invoice's
        /// GuidZamowienia, then loads the payment lines. Rows are read with ReadRow, this invoice
        /// is excluded by Guid, and the rest are sorted by NrKolejny and mapped to
        /// CPoprzedniaZaliczka with the advance gross as WartoscBrutto. Entries are appended to
        /// whatever the list already holds.
        /// </summary>
        public void WczytajPoprzednieZaliczki(bool wczytajWszystkie = false)
        {
            var bl = new NavBDFakZalFakturaZaliczkowa(string.Empty);
            // The filter reads as "earlier date, or same date with a lower NrKolejny, or
            // wczytajWszystkie", because && binds tighter than ||. For example, with invoices 1,
            // 2, 3 and 4 all issued on this invoice's date and this one being 3, only 1 and 2
            // stay; with wczytajWszystkie set, 4 stays as well.
            PoprzednieZaliczki.AddRange(bl.GetRow("FZF_GuidZamowienia", GuidZamowienia.ToString(ConversionHelper.GuidFormat).ToUpper()).Tables[0].Rows
                .OfType<DataRow>().Select(ReadRow)
                .Where(wz => wz.Guid != Guid)
                .Where(wz => wz.DataWystawienia < DataWystawienia || wz.DataWystawienia == DataWystawienia && wz.NrKolejny < NrKolejny || wczytajWszystkie)
                .OrderBy(wz => wz.NrKolejny)
                .Select(wz => new CPoprzedniaZaliczka
                {
                    NumerKolejny = wz.NrKolejny,
                    DataWystawienia = wz.DataWystawienia,
                    DataZaliczki = wz.DataZaliczki,
                    NrDokumentu = wz.NrDokumentu,
                    NrKSeF = DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(wz),
                    WartoscBrutto = wz.ZaliczkaBrutto,
                    WalutaSymbol = wz.WalutaSymbol,
                    WalutaKurs = wz.WalutaKurs,
                    GuidDokumentuZaliczki = wz.Guid
                })
            );

            // If a stored list of earlier advances exists for this invoice's Guid, it replaces the
            // list just computed from the order. With no stored rows, the computed list stands.
            using (var bl2 = new NavBDFakZalPoprzednieZaliczki())
            {
                DataTable dt = bl2.DajZaliczkiDoDokumentu(this.Guid);
                if (dt.Rows.Count > 0)
                {
                    PoprzednieZaliczki.Clear();
                    foreach (DataRow row in dt.Rows)
                        PoprzednieZaliczki.Add(CPoprzedniaZaliczka.ReadFromRow(row));
                }
            }

            // Must run after PoprzednieZaliczki is final, because the rebuild branch of
            // WczytajPlatnosci iterates it.
            WczytajPlatnosci();
        }

        /// <summary>
        /// Rebuilds PlatnosciZaliczkowe from scratch on every call. Stored payment rows for this
        /// invoice are used when present. Otherwise the lines are derived from each earlier advance
        /// in list order, numbered continuously from 1 across all of them. For example, an advance
        /// whose invoice has 2 lines, followed by one with 1 line, gives payment numbers 1, 2 and
        /// 3.
        /// </summary>
        private void WczytajPlatnosci()
        {
            PlatnosciZaliczkowe.Clear();
            using (var bl = new NavBDFakZalFakturaZaliczkowaPlatnosci())
            {
                var row = bl.DajPlatnosciDoFakturyZaliczkowej(Guid);
                if (row.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in row.Rows)
                    {
                        PlatnosciZaliczkowe.Add(CZaliczkaPlatnoscZaliczkowa.ReadFromRow(dataRow));
                    }
                }
                else
                {
                    // Each referenced invoice and correction is loaded once per distinct Guid.
                    // Several earlier-advance entries that point to the same document then share
                    // one loaded object, looked up below by Guid.
                    var faktury = PoprzednieZaliczki.Where(a => a.GuidDokumentuZaliczki.HasValue)
                        .Select(a => a.GuidDokumentuZaliczki.Value).Distinct().Select(FakturaZaliczkowa.DajFaktureZaliczkowa).ToList();
                    var korekty = PoprzednieZaliczki.Where(a => a.GuidKorekty.HasValue).Select(a => a.GuidKorekty.Value).Distinct()
                        .Select(KorektaSprzedazy.WczytajKorekte).ToList();

                    int nrPlatnosci = 1;
                    foreach (var zal in PoprzednieZaliczki)
                    {
                        var faktura = zal.GuidDokumentuZaliczki.HasValue ? faktury.FirstOrDefault(a => a.Guid == zal.GuidDokumentuZaliczki) : null;
                        // A correction is matched on its Dokument.Guid. When an entry has both a
                        // correction and an invoice Guid, the correction branch wins.
                        var korekta = zal.GuidKorekty.HasValue ? korekty.FirstOrDefault(a => a.Dokument.Guid == zal.GuidKorekty) : null;
                        if (korekta != null)
                        {
                            // The correction's positions after correction become payment lines.
                            // This way an advance that was later corrected contributes its
                            // corrected amounts, not those of the original invoice.
                            foreach (var korektoraPozycja in korekta.PozycjePoprzednichZaliczekPoKorekcie)
                            {
                                var platnoscZaliczkowa = new CZaliczkaPlatnoscZaliczkowa();
                                PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa,
                                    korektoraPozycja);
                                // Rebuilt lines are linked to this invoice's Guid, not to the
                                // source document they were copied from.
                                platnoscZaliczkowa.GuidFakturyZaliczkowej = Guid;
                                platnoscZaliczkowa.NumerKolejny = nrPlatnosci++;
                                PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
                            }
                        }
                        else if (faktura != null)
                        {
                            // Without a correction, each line of the source advance invoice
                            // becomes one payment line. PlatnosciZaliczkoweHelper.LoadDataFrom
                            // receives both the line and its invoice.
                            foreach (var fakturaPozycja in faktura.PozycjeFaktury)
                            {
                                var platnoscZaliczkowa = new CZaliczkaPlatnoscZaliczkowa();
                                PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa,
                                    fakturaPozycja, faktura);
                                platnoscZaliczkowa.GuidFakturyZaliczkowej = this.Guid;
                                platnoscZaliczkowa.NumerKolejny = nrPlatnosci++;
                                PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
                            }
                        }
                        else
                        {
                            // With neither a correction nor a loadable invoice, the advance is
                            // split by VAT rates using the order counter. This branch throws
                            // NullReferenceException if WczytajPozycjeZamowienia has not created
                            // ZamowienieDoZaliczki yet.
                            foreach (var platnosc in PlatnosciZaliczkoweHelper.DajPlatnosciZaliczkoweWgStawek(zal, ZamowienieDoZaliczki.Licznik))
                            {
                                platnosc.GuidFakturyZaliczkowej = Guid;
                                platnosc.NumerKolejny = nrPlatnosci++;
                                // Only this branch records which earlier-advance entry the line
                                // came from.
                                platnosc.GuidPoprzedniejZaliczki = zal.Guid;
                                PlatnosciZaliczkowe.Add(platnosc);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the order data the advance is split against, and requires Zamowienie to be set.
        /// A separate rate stored on the invoice overwrites the rate on the Zamowienie object
        /// itself; otherwise the invoice copies the order's rate. A new CZamowienieDoZalKon
        /// replaces any previous one on each call.
        /// </summary>
        public void WczytajPozycjeZamowienia()
        {
            if (ZamowienieMaOsobnyKurs)
            {
                Zamowienie.WalutaSymbol = ZamowienieWalutaSymbol;
                Zamowienie.WalutaKurs = ZamowienieWalutaKurs;
            }
            else
            {
                ZamowienieWalutaSymbol = Zamowienie.WalutaSymbol;
                ZamowienieWalutaKurs = Zamowienie.WalutaKurs;
            }
            ZamowienieDoZaliczki = new CZamowienieDoZalKon
            {
                LiczOdCenBrutto = LiczOdCenBrutto
            };
            using (var bl = new NavBDFakZalFakturaZaliczkowaPozycjeZamowienia())
            {
                // Order lines stored for this invoice take precedence. Only when none exist are
                // the current lines of Zamowienie used, so a saved invoice keeps the order lines
                // it was issued against.
                List<DataRow> row = bl.DajPozycje(Guid);
                ZamowienieDoZaliczki.Pozycje.Clear();
                // Pozycje is cleared and the counter reset before adding. The new object should
                // start empty, and these calls make that explicit before DodajPozycje accumulates
                // sums.
                ZamowienieDoZaliczki.Licznik.Wyzeruj();
                // Gross pricing sets the order counter to WgDokumentu, net pricing to WgPozycji.
                // This decides how the per-rate totals used by WczytajPozycjeZaliczki are
                // computed.
                ZamowienieDoZaliczki.Licznik.SposobLiczenia = LiczOdCenBrutto ? SposobLiczenia.WgDokumentu : SposobLiczenia.WgPozycji;

                if (row.Count > 0)
                    ZamowienieDoZaliczki.DodajPozycje(row);
                else
                    ZamowienieDoZaliczki.DodajPozycje(Zamowienie.Pozycje);

                // The currency is applied after the lines are added, using the symbol and rate
                // resolved at the top of the method.
                ZamowienieDoZaliczki.Licznik.UstawKursWaluty(ZamowienieWalutaKurs, ZamowienieWalutaSymbol);
            }
        }

        /// <summary>
        /// Splits ZaliczkaBrutto into one "ZALICZKA" line per VAT rate of the order, in proportion
        /// to each rate's share of SumaBruttoPoRabacie. Each share is rounded to 2 decimals, and
        /// the last rate takes the remainder, so the lines always add up exactly to ZaliczkaBrutto.
        /// Example: an advance of 100 with rates grossing 200 and 100 out of 300 gives 66.67, then
        /// 100 - 66.67 = 33.33.
        /// </summary>
        public void WczytajPozycjeZaliczki()
        {
            PozycjeFaktury.Clear();
            var reszta = ZaliczkaBrutto;
            // The loop stops one short of the last rate, which is handled below. With a single
            // rate the loop does not run and the whole advance goes to one line. With two or more
            // rates and SumaBruttoPoRabacie equal to 0, the decimal division throws
            // DivideByZeroException.
            for (int i = 0; i < ZamowienieDoZaliczki.Licznik.LiczbaStawek - 1; i++)
            {
                var opisy = ZamowienieDoZaliczki.Licznik.OpisyStawek[i];
                var brutto = Zaokraglanie.DecimalRound(opisy.WartoscBrutto / ZamowienieDoZaliczki.Licznik.SumaBruttoPoRabacie * ZaliczkaBrutto, 2);
                reszta -= brutto;
                PozycjeFaktury.Add(new CFakturaPozycja
                {
                    NazwaTowaru = "ZALICZKA",
                    Ilosc = 1,
                    VAT = opisy.StawkaVat,
                    Rabat = 0,
                    CenaNetto = 0,
                    CenaBrutto = brutto
                });
            }
            // If the order has no VAT rates at all, no lines are created. ZaliczkaBrutto is then
            // still converted below, but no VAT totals come from Licznik.
            if (ZamowienieDoZaliczki.Licznik.LiczbaStawek > 0)
            {
                // Lines carry only a gross price with CenaNetto 0. The net and VAT figures come
                // from Licznik recomputing each line below.
                PozycjeFaktury.Add(new CFakturaPozycja
                {
                    NazwaTowaru = "ZALICZKA",
                    Ilosc = 1,
                    VAT = ZamowienieDoZaliczki.Licznik.OpisyStawek[ZamowienieDoZaliczki.Licznik.LiczbaStawek - 1].StawkaVat,
                    Rabat = 0,
                    CenaNetto = 0,
                    CenaBrutto = reszta
                });
            }
            Licznik.Wyzeruj();
            // The invoice counter uses the invoice's own currency (WalutaKurs and WalutaSymbol),
            // not the order currency set on the order counter.
            Licznik.UstawKursWaluty(WalutaKurs, WalutaSymbol);
            foreach (var pozycja in PozycjeFaktury)
            {
                Licznik.PrzeliczPozycjeIDodajDoSumy(pozycja);
            }
            // Per-rate VAT totals are computed once, after every line has been added. This call
            // has to follow the loop.
            Licznik.ObliczStawkiVAT();

            // The PLN value is the gross advance times the invoice rate, rounded to 2 decimals.
            // For example, 100 at a rate of 4.3215 gives 432.15.
            ZaliczkaBruttoWPLN = Zaokraglanie.DecimalRound(ZaliczkaBrutto * WalutaKurs, 2);
            WartoscBrutto = Zaokraglanie.DecimalRound(ZaliczkaBrutto, 2);
        }

        /// <summary>
        /// The audit entry identifies the document by its database ID and a fixed display name.
        /// </summary>
        public int AuditDocumentId => ID;

        public string AuditDocumentName => "Faktura zaliczkowa";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Serializes the whole instance, lists and loaded order data included, through
        /// UniversalXmlSerializer.
        /// </summary>
        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(this);
        }

        /// <summary>
        /// Numbering options come from the FZALInterneta document kind, the invoice's subject ID
        /// and its numbering-line Guid, with the supplied settings.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FZALInterneta, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        /// <summary>
        /// An explicit interface member that forwards to the base property, so access through
        /// IDokumentZaplata and through the class read and write the same value.
        /// </summary>
        string IDokumentZaplata.SposobZaplaty { get => base.SposobZaplaty; set => base.SposobZaplaty = value; }

        #endregion Methods
    }
}
