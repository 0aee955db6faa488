/*
 * Represents an advance-payment invoice as a database-backed document that is read from and
 * written to a DataRow column by column. It loads the advances issued earlier against the same
 * order and builds their payment breakdown, preferring stored rows and otherwise rebuilding it
 * from source documents. It also loads the order lines and spreads the advance amount across the
 * order's VAT rates. WczytajPozycjeZamowienia must run first, with Zamowienie set, because
 * WczytajPozycjeZaliczki and the fallback branch of WczytajPlatnosciZaliczkowe both read
 * ZamowienieDoZaliczki. The three lists are owned by the instance and are refilled in place by the
 * loading methods.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    namespace DatabaseObjectProvider.FakturyZaliczkowe
    {
        /// <summary>
        /// Extends the shared sale/purchase document base with fields of its own: the advance
        /// amount, a link to the order, a separate order currency, and KSeF and JPK markings.
        /// Properties whose names match base members, such as SposobZaplaty and DataSprzedazy, are
        /// routed to the base so both views stay consistent.
        /// </summary>
        public class CFakturaZaliczkowa :
            DokumentKupnaSprzedazyBase,

            IAuditableDocument,
            IdentifiableEntity,
            IDokument,
            IDokumentNabywca,
            IDokumentNumerowany,
            IDokumentOdbiorca,
            IDokumentSprzedawca,
            IIdentifiableDocument,
            IOznaczeniaJPK,
            ISplitPayment,
            IDokumentKontoNowe,
            IDokumentKupnaSprzedazy,
            IDokumentOznaczenia,
            IDokumentProceduraOSS,
            IDokumentSprzedazyDoKSeF,
            IDokumentWartosci,
            IDokumentZaplata,
            IDokumentZwolnienie,
            ISposobLiczenia
        {
            #region Atrybuty

            /// <summary>
            /// Price counter for this invoice's own lines. It is created lazily by Licznik, then
            /// reset and refilled by WczytajPozycjeZaliczki.
            /// </summary>
            private LicznikCen licznik;
            /// <summary>
            /// Nullable copy of the sale date. The base class holds a non-nullable value, and the
            /// DataSprzedazy setter keeps the two in step.
            /// </summary>
            private DateTime? dataSprzedazy = null;
            private DateTime dataTerminZaplaty;
            private DateTime dataZaliczki;
            private Guid guidZamowienia;
            private int? idAutoKP;
            private bool maKorekte;
            private int nrKolejny;
            private decimal pozostaloDoZaplaty;
            private int stanZaplaty;
            private int szablonID;
            private bool umiescDateSprzedazy;
            private bool usuniety;
            private decimal wartoscBrutto;
            private decimal wartoscNetto;
            /// <summary>
            /// Advance amount in the document currency. It is the input that WczytajPozycjeZaliczki
            /// splits across VAT rates.
            /// </summary>
            private decimal zaliczkaBrutto;
            /// <summary>
            /// Derived value, not read from the row. WczytajPozycjeZaliczki sets it to
            /// ZaliczkaBrutto times WalutaKurs, rounded to 2 places.
            /// </summary>
            private decimal zaliczkaBruttoWPLN;
            private string jpkKodyGTU;
            private string jpkKodyProcedur;
            private bool proceduraOSS;
            private bool liczOdCenBrutto;
            /// <summary>
            /// Chooses the direction in which WczytajPozycjeZamowienia copies currency data: from
            /// this document into the order, or from the order into this document.
            /// </summary>
            private bool zamowienieMaOsobnyKurs;
            private string zamowienieWalutaSymbol;
            private decimal zamowienieWalutaKurs;
            private CZamowienie zamowienie;
            /// <summary>
            /// Working view of the order used for splitting by rate. It stays null until
            /// WczytajPozycjeZamowienia runs, and each call to that method replaces it with a new
            /// instance.
            /// </summary>
            private CZamowienieDoZalKon zamowienieDoZaliczki;
            private string zwolnienieTytul;
            private int zwolnieniePodstawa;
            private string mapowaniaTransakcjiKSeF;
            private string oznaczenie;
            private string ksefCustomReferenceNumber;
            private string ksefReferenceNumber;
            private DateTime? ksefDataWystawienia;
            private bool utworzonyDokumentKSeF;
            private string ksefVerificationHash;
            private string ksefTargetApiUrl;
            private string ksefStatus;

            /// <summary>
            /// The three lists are readonly and exposed by reference. Loaders clear and refill
            /// them, so callers holding a reference see those changes.
            /// </summary>
            private readonly List<CPoprzedniaZaliczka> poprzednieZaliczki = new List<CPoprzedniaZaliczka>();
            private readonly List<CZaliczkaPlatnoscZaliczkowa> platnosciZaliczkowe = new List<CZaliczkaPlatnoscZaliczkowa>();
            private readonly List<CFakturaPozycja> pozycjeFaktury = new List<CFakturaPozycja>();

            #endregion

            /// <summary>
            /// Fixes the document kind and the key of its short name, so every instance, including
            /// those built by ReadRow, reports itself as an advance invoice.
            /// </summary>
            public CFakturaZaliczkowa()
            {
                RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaZaliczkowa;
                RodzajDokumentuSkrot = "SKROT_FAKTURY_ZALICZKOWEJ";
            }

            #region Właściwości publiczne

            /// <summary>
            /// Hides the base DataSprzedazy so that "no sale date" can be held as null here. The
            /// base receives DateTime.MinValue in that case, so code reading the base sees MinValue
            /// instead of null.
            /// </summary>
            public DateTime? DataSprzedazy
            {
                get => this.dataSprzedazy;
                set
                {
                    this.dataSprzedazy = value;

                    if (value.HasValue)
                    {
                        base.DataSprzedazy = value.Value;
                    }
                    else
                    {
                        base.DataSprzedazy = DateTime.MinValue;
                    }
                }
            }

            public DateTime DataTerminZaplaty { get => this.dataTerminZaplaty; set => this.dataTerminZaplaty = value; }
            public DateTime DataZaliczki { get => this.dataZaliczki; set => this.dataZaliczki = value; }
            public Guid GuidZamowienia { get => this.guidZamowienia; set => this.guidZamowienia = value; }
            public int? IDAutoKP { get => this.idAutoKP; set => this.idAutoKP = value; }

            /// <summary>
            /// Lazily creates the counter on first access, passing 2,
            /// CCommonSettings.MiejscPoPrzecinkuIlosc and gross-price mode. Later calls return the
            /// same instance.
            /// </summary>
            public LicznikCen Licznik => (licznik ?? (licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.PoCenachBrutto)));

            public bool MaKorekte { get => this.maKorekte; set => this.maKorekte = value; }
            public int NrKolejny { get => this.nrKolejny; set => this.nrKolejny = value; }

            /// <summary>
            /// Returns the live list, not a copy. Code that adds to it also changes what
            /// WczytajPlatnosciZaliczkowe iterates.
            /// </summary>
            public List<CPoprzedniaZaliczka> PoprzednieZaliczki => poprzednieZaliczki;
            public List<CZaliczkaPlatnoscZaliczkowa> PlatnosciZaliczkowe => this.platnosciZaliczkowe;

            public decimal PozostaloDoZaplaty { get => this.pozostaloDoZaplaty; set => this.pozostaloDoZaplaty = value; }
            public List<CFakturaPozycja> PozycjeFaktury => this.pozycjeFaktury;
            /// <summary>
            /// Dereferences ZamowienieDoZaliczki, so WczytajPozycjeZamowienia must have run before
            /// this is read.
            /// </summary>
            public List<CZamowieniePozycja> PozycjeZamowienia => ZamowienieDoZaliczki.Pozycje;

            /// <summary>
            /// Explicit interface member that forwards straight to the base SposobZaplaty, so both
            /// access paths share one value.
            /// </summary>
            string IDokumentZaplata.SposobZaplaty
            {
                get => base.SposobZaplaty;
                set => base.SposobZaplaty = value;
            }

            public int StanZaplaty { get => this.stanZaplaty; set => this.stanZaplaty = value; }
            public int SzablonID { get => this.szablonID; set => this.szablonID = value; }
            public bool UmiescDateSprzedazy { get => this.umiescDateSprzedazy; set => this.umiescDateSprzedazy = value; }
            public bool Usuniety { get => this.usuniety; set => this.usuniety = value; }
            public decimal WartoscBrutto { get => this.wartoscBrutto; set => this.wartoscBrutto = value; }
            public decimal WartoscNetto { get => this.wartoscNetto; set => this.wartoscNetto = value; }
            public decimal ZaliczkaBrutto { get => this.zaliczkaBrutto; set => this.zaliczkaBrutto = value; }
            public decimal ZaliczkaBruttoWPLN { get => this.zaliczkaBruttoWPLN; set => this.zaliczkaBruttoWPLN = value; }
            public string JpkKodyGTU { get => this.jpkKodyGTU; set => this.jpkKodyGTU = value; }
            public string JpkKodyProcedur { get => this.jpkKodyProcedur; set => this.jpkKodyProcedur = value; }
            public bool ProceduraOSS { get => this.proceduraOSS; set => this.proceduraOSS = value; }
            public bool LiczOdCenBrutto { get => this.liczOdCenBrutto; set => this.liczOdCenBrutto = value; }
            public bool ZamowienieMaOsobnyKurs { get => this.zamowienieMaOsobnyKurs; set => this.zamowienieMaOsobnyKurs = value; }
            public string ZamowienieWalutaSymbol { get => this.zamowienieWalutaSymbol; set => this.zamowienieWalutaSymbol = value; }
            public decimal ZamowienieWalutaKurs { get => this.zamowienieWalutaKurs; set => this.zamowienieWalutaKurs = value; }
            public CZamowienie Zamowienie { get => this.zamowienie; set => this.zamowienie = value; }
            public CZamowienieDoZalKon ZamowienieDoZaliczki { get => this.zamowienieDoZaliczki; set => this.zamowienieDoZaliczki = value; }
            public string ZwolnienieTytul { get => zwolnienieTytul; set => zwolnienieTytul = value; }
            public int ZwolnieniePodstawa { get => zwolnieniePodstawa; set => zwolnieniePodstawa = value; }
            public string MapowaniaTransakcjiKSeF { get => mapowaniaTransakcjiKSeF; set => mapowaniaTransakcjiKSeF = value; }
            public string Oznaczenie { get => oznaczenie; set => oznaczenie = value; }
            public string KSeFCustomReferenceNumber { get => ksefCustomReferenceNumber; set => ksefCustomReferenceNumber = value; }
            public string KSeFReferenceNumber { get => ksefReferenceNumber; set => ksefReferenceNumber = value; }
            public DateTime? KSeFDataWystawienia { get => ksefDataWystawienia; set => ksefDataWystawienia = value; }
            public bool UtworzonyDokumentKSeF { get => utworzonyDokumentKSeF; set => utworzonyDokumentKSeF = value; }
            public string KSeFVerificationHash { get => ksefVerificationHash; set => ksefVerificationHash = value; }
            public string KSeFTargetApiUrl { get => ksefTargetApiUrl; set => ksefTargetApiUrl = value; }
            public string KSeFStatus { get => ksefStatus; set => ksefStatus = value; }

            #endregion

            #region ReadRow and WriteRow

            /// <summary>
            /// Builds a document from a row produced by the advance-invoice table. Defaults are
            /// supplied where the row may lack a value: DokumentWyslanyPoczta, LiczOdCenBrutto,
            /// SplitPayment, ProceduraOSS, ZamowienieMaOsobnyKurs and UtworzonyDokumentKSeF fall
            /// back to false, LiczbaMiejscPP to 2 and ZwolnieniePodstawa to 1. Both currency rates
            /// are read with decimal.One and 6. The column UmiescDataSprzedazy feeds the property
            /// UmiescDateSprzedazy. Assigning DataSprzedazy in the initializer goes through the
            /// hiding setter, so the base date is filled as well.
            /// </summary>
            public static CFakturaZaliczkowa ReadRow(System.Data.DataRow row)
            {
                try
                {
                    return new CFakturaZaliczkowa
                    {
                        ID = DataGettingHelper.ToInt(row["IDFakturyZaliczkowej"]),
                        Guid = DataGettingHelper.ToGuid(row["GuidFakturyZaliczkowej"]),
                        GuidZamowienia = DataGettingHelper.ToGuid(row["GuidZamowienia"]),
                        NrKolejny = DataGettingHelper.ToInt(row["NrKolejny"]),
                        NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                        FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
                        IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
                        IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
                        IDOdbiorcy = DataGettingHelper.ToNullableInt(row["IDOdbiorcy"]),
                        IDKasy = DataGettingHelper.ToInt(row["IDKasy"]),
                        IDFlagi = DataGettingHelper.ToNullableInt(row["IDFlagi"]),
                        ZaliczkaBrutto = DataGettingHelper.ToDecimal(row["ZaliczkaBrutto"]),
                        WartoscZaplacona = DataGettingHelper.ToDecimal(row["WartoscZaplacona"]),
                        NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
                        MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]),
                        DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
                        DataZaliczki = DataGettingHelper.ToDateTime(row["DataZaliczki"]),
                        DataSprzedazy = DataGettingHelper.ToNullableDateTime(row["DataSprzedazy"]),
                        DataTerminZaplaty = DataGettingHelper.ToDateTime(row["DataTerminZaplaty"]),
                        SposobZaplaty = DataGettingHelper.ToString(row["SposobZaplaty"]),
                        NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]),
                        NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]),
                        PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["PozostaloDoZaplaty"]),
                        IDAutoKP = DataGettingHelper.ToNullableInt(row["IDAutoKP"]),
                        DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]),
                        DokumentOdebral = DataGettingHelper.ToString(row["DokumentOdebral"]),
                        DokumentWydrukowany = DataGettingHelper.ToBool(row["DokumentWydrukowany"]),
                        DokumentZamkniety = DataGettingHelper.ToBool(row["DokumentZamkniety"]),
                        DokumentZaplacony = DataGettingHelper.ToBool(row["DokumentZaplacony"]),
                        MaKorekte = DataGettingHelper.ToBool(row["MaKorekte"]),
                        DokumentWyslanyMailem = DataGettingHelper.ToBool(row["DokumentWyslanyMailem"]),
                        DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["DokumentWyslanyPoczta"], false),
                        Usuniety = DataGettingHelper.ToBool(row["Usuniety"]),
                        Informacje = DataGettingHelper.ToString(row["Informacje"]),
                        NrWyciaguBankowego = DataGettingHelper.ToString(row["NrWyciaguBankowego"]),
                        WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                        WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"], decimal.One, 6),
                        WalutaInfo = DataGettingHelper.ToString(row["WalutaInfo"]),
                        StanZaplaty = DataGettingHelper.ToInt(row["StanZaplaty"]),
                        SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]),
                        SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]),
                        SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNIP"]),
                        NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]),
                        NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]),
                        NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]),
                        LiczbaMiejscPP = DataGettingHelper.ToInt(row["LiczbaMiejscPP"], 2),
                        LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false),
                        DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
                        DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                        DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
                        DMUserID = DataGettingHelper.ToInt(row["DMUserID"]),
                        DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                        DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
                        SzablonID = DataGettingHelper.ToInt(row["SzablonID"]),
                        UmiescDateSprzedazy = DataGettingHelper.ToBool(row["UmiescDataSprzedazy"]),
                        OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
                        OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
                        OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]),
                        SplitPayment = DataGettingHelper.ToBool(row["SplitPayment"], false),
                        RachunekNazwaBanku = DataGettingHelper.ToString(row["RachunekNazwaBanku"]),
                        RachunekNumerKonta = DataGettingHelper.ToString(row["RachunekNumerKonta"]),
                        RachunekNumerKontaVAT = DataGettingHelper.ToString(row["RachunekNumerKontaVAT"]),
                        RachunekSWIFT = DataGettingHelper.ToString(row["RachunekSWIFT"]),
                        JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]),
                        JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]),
                        ProceduraOSS = DataGettingHelper.ToBool(row["ProceduraOSS"], false),
                        ZamowienieMaOsobnyKurs = DataGettingHelper.ToBool(row["ZamowienieMaOsobnyKurs"], false),
                        ZamowienieWalutaSymbol = DataGettingHelper.ToString(row["ZamowienieWalutaSymbol"]),
                        ZamowienieWalutaKurs = DataGettingHelper.ToDecimal(row["ZamowienieWalutaKurs"], decimal.One, 6),
                        KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]),
                        KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]),
                        KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KSeFDataWystawienia"]),
                        ZwolnieniePodstawa = DataGettingHelper.ToInt(row["ZwolnieniePodstawa"], 1),
                        ZwolnienieTytul = DataGettingHelper.ToString(row["ZwolnienieTytul"]),
                        MapowaniaTransakcjiKSeF = DataGettingHelper.ToString(row["MapowaniaTransakcjiKSeF"]),
                        UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row["UtworzonyDokumentKSeF"], false),
                        KSeFVerificationHash = DataGettingHelper.ToString(row["KSeFVerificationHash"]),
                        KSeFTargetApiUrl = DataGettingHelper.ToString(row["KSeFTargetApiUrl"]),
                        KSeFStatus = DataGettingHelper.ToString(row["KSeFStatus"]),
                        GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"])
                    };
                }
                catch (Exception ex)
                {
                    // Any failure while converting a column is rethrown as the exception built by
                    // RowConversionException.GetException from the row and the original error, so
                    // the caller can tell which row failed.
                    throw RowConversionException.GetException(row, ex);
                }
            }

            /// <summary>
            /// Copies every persisted field into an existing row; the caller creates and saves the
            /// row. Column names must match those ReadRow reads, or the round trip loses data.
            /// </summary>
            public static void WriteRow(CFakturaZaliczkowa faktura, System.Data.DataRow row)
            {
                // An ID of zero or less is written as DBNull instead of the number.
                row["IDFakturyZaliczkowej"] = faktura.ID <= 0 ? (object)DBNull.Value : faktura.ID;
                // The document GUID is stored in upper-case "B" form, with braces. The order GUID
                // on the next line uses "D" form, without braces, and WczytajPoprzednieZaliczki
                // searches by that exact "D" upper-case text, so the two formats must not be
                // swapped.
                row["GuidFakturyZaliczkowej"] = faktura.Guid.ToString("B").ToUpper();
                row["GuidZamowienia"] = faktura.GuidZamowienia.ToString("D").ToUpper();
                row["NrKolejny"] = faktura.NrKolejny;
                row["NrDokumentu"] = faktura.NrDokumentu;
                row["FormatNumeru"] = faktura.FormatNumeru;
                row["IDPodmiotu"] = faktura.IDPodmiotu;
                row["IDKontrahenta"] = faktura.IDKontrahenta;
                row["IDOdbiorcy"] = DataGettingHelper.ToNullableDatabase(faktura.IDOdbiorcy);
                row["IDKasy"] = faktura.IDKasy;
                // Nullable values are written as DBNull when empty. The same pattern is used for
                // DataSprzedazy and KSeFDataWystawienia below.
                row["IDFlagi"] = faktura.IDFlagi.HasValue ? (object)faktura.IDFlagi.Value : DBNull.Value;
                row["ZaliczkaBrutto"] = faktura.ZaliczkaBrutto;
                row["WartoscZaplacona"] = faktura.WartoscZaplacona;
                row["PozostaloDoZaplaty"] = faktura.PozostaloDoZaplaty;
                row["NrOstatniGMR"] = faktura.NrOstatniGMR;
                row["MiejsceWystawienia"] = faktura.MiejsceWystawienia;
                row["DataWystawienia"] = faktura.DataWystawienia;
                row["DataZaliczki"] = faktura.DataZaliczki;
                row["DataSprzedazy"] = faktura.DataSprzedazy.HasValue ? (object)faktura.DataSprzedazy.Value : DBNull.Value;
                row["DataTerminZaplaty"] = faktura.DataTerminZaplaty;
                row["SposobZaplaty"] = faktura.SposobZaplaty;
                row["NazwaBanku"] = faktura.NazwaBanku;
                row["NumerKonta"] = faktura.NumerKonta;
                // A null int? boxes to a null object, which makes the ?? fall through to
                // DBNull.Value.
                row["IDAutoKP"] = (object)faktura.IDAutoKP ?? DBNull.Value;
                row["DokumentWystawil"] = faktura.DokumentWystawil;
                row["DokumentOdebral"] = faktura.DokumentOdebral;
                row["DokumentWydrukowany"] = faktura.DokumentWydrukowany;
                row["DokumentZamkniety"] = faktura.DokumentZamkniety;
                row["DokumentZaplacony"] = faktura.DokumentZaplacony;
                row["DokumentWyslanyMailem"] = faktura.DokumentWyslanyMailem;
                row["DokumentWyslanyPoczta"] = faktura.DokumentWyslanyPoczta;
                row["MaKorekte"] = faktura.MaKorekte;
                row["Usuniety"] = faktura.Usuniety;
                row["Informacje"] = faktura.Informacje;
                row["NrWyciaguBankowego"] = faktura.NrWyciaguBankowego;
                row["WalutaSymbol"] = faktura.WalutaSymbol;
                row["WalutaKurs"] = faktura.WalutaKurs;
                row["WalutaInfo"] = faktura.WalutaInfo;
                row["StanZaplaty"] = faktura.StanZaplaty;
                row["SprzedawcaNazwa"] = faktura.SprzedawcaNazwa;
                row["SprzedawcaAdres"] = faktura.SprzedawcaAdres;
                row["SprzedawcaNIP"] = faktura.SprzedawcaNIP;
                row["NabywcaNazwa"] = faktura.NabywcaNazwa;
                row["NabywcaAdres"] = faktura.NabywcaAdres;
                row["NabywcaNIP"] = faktura.NabywcaNIP;
                row["LiczbaMiejscPP"] = faktura.LiczbaMiejscPP;
                // Stored as 1 or 0 rather than as a bool, unlike the other flags in this method.
                row["LiczOdCenBrutto"] = faktura.LiczOdCenBrutto ? 1 : 0;
                row["DCUserID"] = faktura.DCUserID;
                row["DCUserName"] = faktura.DCUserName;
                row["DCDate"] = faktura.DCDate;
                row["DMUserID"] = faktura.DMUserID;
                row["DMUserName"] = faktura.DMUserName;
                row["DMDate"] = faktura.DMDate;
                row["SzablonID"] = faktura.SzablonID;
                row["UmiescDataSprzedazy"] = faktura.UmiescDateSprzedazy;
                row["WartoscNetto"] = faktura.WartoscNetto;
                row["WartoscBrutto"] = faktura.WartoscBrutto;
                row["OdbiorcaNazwa"] = faktura.OdbiorcaNazwa;
                row["OdbiorcaAdres"] = faktura.OdbiorcaAdres;
                row["OdbiorcaNIP"] = faktura.OdbiorcaNIP;
                row["SplitPayment"] = faktura.SplitPayment;
                row["RachunekNazwaBanku"] = faktura.RachunekNazwaBanku;
                row["RachunekNumerKonta"] = faktura.RachunekNumerKonta;
                row["RachunekNumerKontaVAT"] = faktura.RachunekNumerKontaVAT;
                row["RachunekSWIFT"] = faktura.RachunekSWIFT;
                row["JpkKodyGTU"] = faktura.JpkKodyGTU;
                row["JpkKodyProcedur"] = faktura.JpkKodyProcedur;
                row["ProceduraOSS"] = faktura.ProceduraOSS;
                row["ZamowienieMaOsobnyKurs"] = faktura.ZamowienieMaOsobnyKurs;
                row["ZamowienieWalutaSymbol"] = faktura.ZamowienieWalutaSymbol;
                row["ZamowienieWalutaKurs"] = faktura.ZamowienieWalutaKurs;
                row["KSeFReferenceNumber"] = faktura.KSeFReferenceNumber;
                row["KSeFCustomReferenceNumber"] = faktura.KSeFCustomReferenceNumber;
                row["KSeFDataWystawienia"] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
                row["ZwolnieniePodstawa"] = faktura.ZwolnieniePodstawa;
                row["ZwolnienieTytul"] = faktura.ZwolnienieTytul;
                row["MapowaniaTransakcjiKSeF"] = faktura.MapowaniaTransakcjiKSeF;
                row["UtworzonyDokumentKSeF"] = faktura.UtworzonyDokumentKSeF;
                row["KSeFVerificationHash"] = faktura.KSeFVerificationHash;
                row["KSeFTargetApiUrl"] = faktura.KSeFTargetApiUrl;
                row["KSeFStatus"] = faktura.KSeFStatus;
                // Numbering-line GUID is written as a Guid value, not as formatted text like the
                // two GUIDs at the top of this method.
                row["GuidLiniiNumeracji"] = faktura.GuidLiniiNumeracji;
            }

            #endregion

            #region Metody publiczne

            /// <summary>
            /// Fills PoprzednieZaliczki in two passes and then rebuilds the payment breakdown. The
            /// first pass reads every advance invoice for the same order GUID and appends it to
            /// whatever the list already holds. The second pass, if rows are stored for this
            /// document, replaces the list with those rows. Setting wczytajWszystkie to true keeps
            /// later advances too, not only earlier ones.
            /// </summary>
            public void WczytajPoprzednieZaliczki(bool wczytajWszystkie = false)
            {
                using (var db = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                {
                    // Keeps another invoice if it was issued on an earlier date, or on the same
                    // date with a smaller NrKolejny. Example: this invoice has NrKolejny 3 on day
                    // D. Another with NrKolejny 2 on day D is kept, one with NrKolejny 4 on day D
                    // is dropped, and one with NrKolejny 5 on day D-1 is kept. The document itself
                    // is excluded by GUID, and results are ordered by NrKolejny.
                    var dane = db.GetRow("GuidZamowienia", GuidZamowienia.ToString("D").ToUpper()).Tables[0].Rows.OfType<DataRow>()
                        .Select(ReadRow)
                        .Where(a => a.Guid != Guid)
                        .Where(a => a.DataWystawienia < DataWystawienia || (a.DataWystawienia == DataWystawienia && a.NrKolejny < NrKolejny) || wczytajWszystkie)
                        .OrderBy(a => a.NrKolejny);

                    foreach (var wiersz in dane)
                    {
                        PoprzednieZaliczki.Add(new CPoprzedniaZaliczka
                        {
                            NumerKolejny = wiersz.NrKolejny,
                            DataWystawienia = wiersz.DataWystawienia,
                            DataZaliczki = wiersz.DataZaliczki,
                            NrDokumentu = wiersz.NrDokumentu,
                            NrKSeF = DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(wiersz),
                            WartoscBrutto = wiersz.ZaliczkaBrutto,
                            WalutaSymbol = wiersz.WalutaSymbol,
                            WalutaKurs = wiersz.WalutaKurs,
                            GuidDokumentuZaliczki = wiersz.Guid
                        });
                    }
                }

                // Stored previous advances for this document take precedence over the list built
                // from the order above.
                using (var db = new NavBDFakZalPoprzednieZaliczki())
                {
                    var dane = db.DajZaliczkiDoDokumentu(Guid);

                    if (dane.Rows.Count > 0)
                    {
                        // Clears only when stored rows exist. Without them, the order-based list
                        // from the first pass remains.
                        PoprzednieZaliczki.Clear();
                        foreach (DataRow row in dane.Rows)
                        {
                            PoprzednieZaliczki.Add(CPoprzedniaZaliczka.ReadFromRow(row));
                        }
                    }
                }

                // Must run after PoprzednieZaliczki is final, because the fallback path builds
                // payments from that list.
                WczytajPlatnosciZaliczkowe();
            }

            /// <summary>
            /// Rebuilds PlatnosciZaliczkowe from scratch. Stored payment rows for this document are
            /// used as they are. Only when none exist is the breakdown derived from
            /// PoprzednieZaliczki, one advance at a time.
            /// </summary>
            private void WczytajPlatnosciZaliczkowe()
            {
                PlatnosciZaliczkowe.Clear();
                using (var db = new NavBDFakZalFakturaZaliczkowaPlatnosci())
                {
                    var dokumenty = db.DajPlatnosciDoFakturyZaliczkowej(Guid);

                    if (dokumenty.Rows.Count > 0)
                    {
                        foreach (DataRow row in dokumenty.Rows)
                        {
                            PlatnosciZaliczkowe.Add(CZaliczkaPlatnoscZaliczkowa.ReadFromRow(row));
                        }

                        // Stored rows are final, so the derivation below is skipped entirely.
                        return;
                    }

                    // Loads each distinct referenced advance invoice once, even when several
                    // previous advances point to the same document.
                    var faktury = PoprzednieZaliczki
                        .Where(a => a.GuidDokumentuZaliczki.HasValue)
                        .Select(a => a.GuidDokumentuZaliczki.Value)
                        .Distinct()
                        .Select(FakturaZaliczkowa.DajFaktureZaliczkowa)
                        .ToList();

                    // Likewise loads each distinct correction document once.
                    var korekty = PoprzednieZaliczki
                        .Where(a => a.GuidKorekty.HasValue)
                        .Select(a => a.GuidKorekty.Value)
                        .Distinct()
                        .Select(KorektaSprzedazy.WczytajKorekte)
                        .ToList();

                    // One running counter numbers the payments across all previous advances.
                    // Example: two advances producing 2 and 3 entries get numbers 1–2 and 3–5.
                    int numerKolejny = 1;
                    foreach (var poprzedniaZaliczka in PoprzednieZaliczki)
                    {
                        // Lifted Guid? equality matches the loaded document to its previous
                        // advance. An advance with no GUID gets null and skips that branch.
                        var faktura = poprzedniaZaliczka.GuidDokumentuZaliczki.HasValue ? faktury.FirstOrDefault(a => a.Guid == poprzedniaZaliczka.GuidDokumentuZaliczki) : null;
                        var korekta = poprzedniaZaliczka.GuidKorekty.HasValue ? korekty.FirstOrDefault(a => a.Dokument.Guid == poprzedniaZaliczka.GuidKorekty) : null;

                        // A correction takes precedence over the original invoice, so amounts
                        // after correction are used when both are present.
                        if (korekta != null)
                        {
                            foreach (var pozycja in korekta.PozycjePoprzednichZaliczekPoKorekcie)
                            {
                                var platnoscZaliczkowa = new CZaliczkaPlatnoscZaliczkowa();
                                // Copies one corrected line into the payment. The document GUID
                                // and NrKolejny are set afterwards so they override anything the
                                // helper copied.
                                Helpers.PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, pozycja);
                                platnoscZaliczkowa.GuidFakturyZaliczkowej = this.Guid;
                                platnoscZaliczkowa.NumerKolejny = numerKolejny++;

                                PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
                            }
                        }
                        else if (faktura != null)
                        {
                            foreach (var pozycja in faktura.PozycjeFaktury)
                            {
                                var platnoscZaliczkowa = new CZaliczkaPlatnoscZaliczkowa();
                                // Builds the payment from one line of the advance invoice. The
                                // invoice itself is passed for document-level data.
                                Helpers.PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, pozycja, faktura);
                                platnoscZaliczkowa.GuidFakturyZaliczkowej = this.Guid;
                                platnoscZaliczkowa.NumerKolejny = numerKolejny++;

                                PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
                            }
                        }
                        else
                        {
                            // With no loadable document, the advance is split by VAT rate using
                            // the order counter. This requires ZamowienieDoZaliczki to be set by
                            // WczytajPozycjeZamowienia beforehand.
                            foreach (var platnoscZaliczkowa in Helpers.PlatnosciZaliczkoweHelper.DajPlatnosciZaliczkoweWgStawek(poprzedniaZaliczka, ZamowienieDoZaliczki.Licznik))
                            {
                                platnoscZaliczkowa.GuidFakturyZaliczkowej = this.Guid;
                                platnoscZaliczkowa.NumerKolejny = numerKolejny++;
                                // Only derived payments are linked back to the previous-advance
                                // record by its GUID.
                                platnoscZaliczkowa.GuidPoprzedniejZaliczki = poprzedniaZaliczka.Guid;

                                PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Prepares ZamowienieDoZaliczki from Zamowienie, which must not be null. When
            /// ZamowienieMaOsobnyKurs is true, this document's stored symbol and rate overwrite
            /// those on the shared Zamowienie object. Otherwise the order's values are copied here,
            /// so that WriteRow persists them.
            /// </summary>
            public void WczytajPozycjeZamowienia()
            {
                if (ZamowienieMaOsobnyKurs)
                {
                    this.Zamowienie.WalutaSymbol = ZamowienieWalutaSymbol;
                    this.Zamowienie.WalutaKurs = ZamowienieWalutaKurs;
                }
                else
                {
                    this.ZamowienieWalutaSymbol = this.Zamowienie.WalutaSymbol;
                    this.ZamowienieWalutaKurs = this.Zamowienie.WalutaKurs;
                }

                // A fresh instance on each call, so lines and totals from an earlier load never
                // carry over.
                ZamowienieDoZaliczki = new CZamowienieDoZalKon();
                ZamowienieDoZaliczki.LiczOdCenBrutto = this.LiczOdCenBrutto;

                using (var db = new NavBDFakZalFakturaZaliczkowaPozycjeZamowienia())
                {
                    var dane = db.DajPozycje(Guid);
                    ZamowienieDoZaliczki.Pozycje.Clear();
                    // The counter is reset and its gross or net mode is set before lines are
                    // added, so every line is computed in the mode chosen by LiczOdCenBrutto.
                    ZamowienieDoZaliczki.Licznik.Wyzeruj();
                    ZamowienieDoZaliczki.Licznik.SposobLiczenia = ZamowienieDoZaliczki.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
                    // Lines stored for this document are preferred. Only when none exist are the
                    // current order lines used.
                    if (dane.Count > 0)
                    {
                        ZamowienieDoZaliczki.DodajPozycje(dane);
                    }
                    else
                    {
                        ZamowienieDoZaliczki.DodajPozycje(Zamowienie.Pozycje);
                    }

                    // The currency of the order, which may differ from this document's currency,
                    // is applied to the counter after the lines are added.
                    ZamowienieDoZaliczki.Licznik.UstawKursWaluty(ZamowienieWalutaKurs, ZamowienieWalutaSymbol);
                }
            }

            /// <summary>
            /// Spreads ZaliczkaBrutto across the order's VAT rates in proportion to each rate's
            /// gross value in SumaBruttoPoRabacie. It then recomputes this invoice's own counter
            /// and totals. Requires WczytajPozycjeZamowienia to have run, and requires a nonzero
            /// SumaBruttoPoRabacie when the order has more than one rate.
            /// </summary>
            public void WczytajPozycjeZaliczki()
            {
                PozycjeFaktury.Clear();

                decimal sumaZaliczek = this.ZaliczkaBrutto;
                // Every rate except the last gets its share rounded to 2 places, and each share is
                // subtracted from the running remainder.
                for (int i = 0; i < ZamowienieDoZaliczki.Licznik.LiczbaStawek - 1; i++)
                {
                    var opisStawki = ZamowienieDoZaliczki.Licznik.OpisyStawek[i];
                    // Example: advance 100, order gross 300, of which 100 is at the first rate.
                    // The share is 100 / 300 * 100 = 33.333…, which rounds to 33.33, leaving 66.67
                    // for the last rate.
                    decimal wartosc = Zaokraglanie.DecimalRound(opisStawki.WartoscBrutto / ZamowienieDoZaliczki.Licznik.SumaBruttoPoRabacie * ZaliczkaBrutto, 2);
                    sumaZaliczek -= wartosc;

                    PozycjeFaktury.Add(new CFakturaPozycja()
                    {
                        NazwaTowaru = "NAZWA_TOWARU_ZALICZKI",
                        Ilosc = decimal.One,
                        VAT = opisStawki.StawkaVat,
                        Rabat = decimal.Zero,
                        CenaNetto = decimal.Zero,
                        CenaBrutto = wartosc
                    });
                }

                // The last rate takes the remainder instead of a rounded share, so the lines
                // always add up exactly to ZaliczkaBrutto. An order with no rates produces no
                // lines.
                if (ZamowienieDoZaliczki.Licznik.LiczbaStawek > 0)
                {
                    PozycjeFaktury.Add(new CFakturaPozycja()
                    {
                        NazwaTowaru = "NAZWA_TOWARU_ZALICZKI",
                        Ilosc = decimal.One,
                        VAT = ZamowienieDoZaliczki.Licznik.OpisyStawek[ZamowienieDoZaliczki.Licznik.LiczbaStawek - 1].StawkaVat,
                        Rabat = decimal.Zero,
                        CenaNetto = decimal.Zero,
                        CenaBrutto = sumaZaliczek
                    });
                }

                // The counter is rebuilt in this document's own currency and rate, not the
                // order's, and each line is recomputed and summed before ObliczStawkiVAT totals
                // the rates.
                Licznik.Wyzeruj();
                Licznik.UstawKursWaluty(this.WalutaKurs, this.WalutaSymbol);

                foreach (var pozycja in PozycjeFaktury)
                {
                    Licznik.PrzeliczPozycjeIDodajDoSumy(pozycja);
                }

                Licznik.ObliczStawkiVAT();

                // Example: ZaliczkaBrutto 100 at rate 4.3 gives 430.00. WartoscBrutto is just the
                // advance rounded to 2 places; WartoscNetto is left unchanged here.
                ZaliczkaBruttoWPLN = Zaokraglanie.DecimalRound(ZaliczkaBrutto * this.WalutaKurs, 2);
                WartoscBrutto = Zaokraglanie.DecimalRound(ZaliczkaBrutto, 2);
            }

            #endregion

            #region IAuditableDocument

            /// <summary>
            /// Audit entries use the base database ID as the document key.
            /// </summary>
            public int AuditDocumentId => base.ID;

            public string AuditDocumentName => "NAZWA_DOKUMENTU_AUDYT";

            public string ToAuditableXml()
            {
                return string.Empty;
            }

            public string ToModelPreviewXml()
            {
                // Preview serializes the whole object, including the loaded lists, with
                // UniversalXmlSerializer.
                return new UniversalXmlSerializer().Serialize(this);
            }

            #endregion

            #region IDokumentNumerowany

            /// <summary>
            /// Numbering options are built for the FAKTURA_ZAL_ZAL kind, scoped to IDPodmiotu and
            /// the selected numbering line, so the number series is chosen per entity and per line.
            /// </summary>
            public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
            {
                return OpcjeNumeracji.UtworzDlaDokumentu(BaseClasses.Enums.DokumentNumerowany.FAKTURA_ZAL_ZAL, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
            }

            #endregion
        }
    }
}
