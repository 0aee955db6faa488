/*
 * Represents one sale document of the margin-invoice kind (RodzajDokumentu.FakturaMarza) and moves
 * it to and from ADO.NET DataRow objects. The static UtworzDokument builds a new instance from a
 * row, converting each column through DataGettingHelper. WriteRow copies an instance's properties
 * back into a caller-supplied row. Most columns are addressed through members of m, and a few are
 * addressed by literal names. Shared document data such as Guid, NrDokumentu and the buyer/seller
 * fields comes from DokumentKupnaSprzedazyBase. This class adds payment, reminder, print-option,
 * JPK and KSeF fields, plus a few interface members that fix its numbering kind and OSS flag.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Models;
    using System;
    using System.Data;

    /// <summary>
    /// Every property this class declares is a plain get/set over a private field, with no
    /// validation and no change notification, so values hold whatever UtworzDokument or a caller
    /// last assigned.
    /// </summary>
    public class CFakturaMarza : DokumentKupnaSprzedazyBase, IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentNumerowany, IDokumentOdbiorca, IDokumentSprzedawca, IIdentifiableDocument, IOznaczeniaJPK, ISplitPayment, ISzablonEtykiet, IDokumentKontoNowe, IDokumentKupnaSprzedazy, IDokumentOznaczenia, IDokumentProceduraOSS, IDokumentSprzedazyDoKSeF, IDokumentWartosci, IDokumentZaplata
    {
        /// <summary>
        /// Backing fields for the properties below. In an object made by the constructor alone they
        /// keep their CLR defaults (false, 0, null, DateTime.MinValue) until a setter or
        /// UtworzDokument assigns them.
        /// </summary>
        private DateTime dataTerminZaplaty;
        private bool drukFormularzPrzelewu;
        private bool drukKodQRPlatnosc;
        private bool drukPrzeliczKwotyNB;
        private bool drukPrzeliczKwotyVAT;
        private string drukTytul;
        private string drukTytulDataDostawy;
        private bool drukUsunDateDostawy;
        private bool drukUsunDateZaplaty;
        private bool drukUsunFormeZaplaty;
        private bool drukUsunPodpisy;
        private bool drukUsunPrzeliczenie;
        private bool maKorekte;
        private bool ponaglenieWyslane;
        private bool potwierdzenieWyslane;
        /// <summary>
        /// Nothing in this class derives this from wartoscBrutto or the inherited WartoscZaplacona,
        /// so a caller that changes one amount must update the others itself.
        /// </summary>
        private decimal pozostaloDoZaplaty;
        private bool usuniety;
        private decimal wartoscBrutto;
        private decimal wartoscNetto;
        private string jpkKodyGTU;
        private string jpkKodyProcedur;
        private string kSeFCustomReferenceNumber;
        private string kSeFReferenceNumber;
        /// <summary>
        /// Nullable so that a missing KSeF issue date can be told apart from a real one; WriteRow
        /// turns null into DBNull.Value.
        /// </summary>
        private DateTime? kSeFDataWystawienia;
        private bool utworzonyDokumentKSeF;
        private string kSeFVerificationHash;
        private string kSeFTargetApiUrl;
        private string kSeFStatus;
        private int ponaglenieLiczba;
        private DateTime? ponaglenieData;
        private int stanZaplaty;
        private DateTime? potwierdzenieData;
        private int szablonID;
        private int szablonEtykietID;
        /// <summary>
        /// Nullable id; when it is empty, WriteRow stores DBNull.Value instead of a number.
        /// </summary>
        private int? idAutoKP;
        private string oznaczenie;

        /// <summary>
        /// UtworzDokument's object initializer runs after this constructor, so every loaded
        /// instance also carries this document kind and the "FVM" abbreviation, whatever the row
        /// holds.
        /// </summary>
        public CFakturaMarza()
        {
            base.RodzajDokumentu = RodzajDokumentu.FakturaMarza;
            base.RodzajDokumentuSkrot = "FVM";
        }

        /// <summary>
        /// WriteRow stores this date twice: once as a DateTime and once as an integer produced by
        /// DateTimeHelper.ToInt.
        /// </summary>
        public DateTime DataTerminZaplaty
        {
            get
            {
                return this.dataTerminZaplaty;
            }
            set
            {
                this.dataTerminZaplaty = value;
            }
        }

        public bool DrukFormularzPrzelewu
        {
            get
            {
                return this.drukFormularzPrzelewu;
            }
            set
            {
                this.drukFormularzPrzelewu = value;
            }
        }

        /// <summary>
        /// UtworzDokument passes true as the second ToBool argument for this flag, while a fresh
        /// instance starts at false. A loaded document and a newly constructed one can therefore
        /// differ here.
        /// </summary>
        public bool DrukKodQRPlatnosc
        {
            get
            {
                return this.drukKodQRPlatnosc;
            }
            set
            {
                this.drukKodQRPlatnosc = value;
            }
        }

        public bool DrukPrzeliczKwotyNB
        {
            get
            {
                return this.drukPrzeliczKwotyNB;
            }
            set
            {
                this.drukPrzeliczKwotyNB = value;
            }
        }

        /// <summary>
        /// Like DrukKodQRPlatnosc, this flag is read with true as the second ToBool argument,
        /// unlike the false given for the other Druk flags.
        /// </summary>
        public bool DrukPrzeliczKwotyVAT
        {
            get
            {
                return this.drukPrzeliczKwotyVAT;
            }
            set
            {
                this.drukPrzeliczKwotyVAT = value;
            }
        }

        public string DrukTytul
        {
            get
            {
                return this.drukTytul;
            }
            set
            {
                this.drukTytul = value;
            }
        }

        public string DrukTytulDataDostawy
        {
            get
            {
                return this.drukTytulDataDostawy;
            }
            set
            {
                this.drukTytulDataDostawy = value;
            }
        }

        public bool DrukUsunDateDostawy
        {
            get
            {
                return this.drukUsunDateDostawy;
            }
            set
            {
                this.drukUsunDateDostawy = value;
            }
        }

        public bool DrukUsunDateZaplaty
        {
            get
            {
                return this.drukUsunDateZaplaty;
            }
            set
            {
                this.drukUsunDateZaplaty = value;
            }
        }

        public bool DrukUsunFormeZaplaty
        {
            get
            {
                return this.drukUsunFormeZaplaty;
            }
            set
            {
                this.drukUsunFormeZaplaty = value;
            }
        }

        public bool DrukUsunPodpisy
        {
            get
            {
                return this.drukUsunPodpisy;
            }
            set
            {
                this.drukUsunPodpisy = value;
            }
        }

        public bool DrukUsunPrzeliczenie
        {
            get
            {
                return this.drukUsunPrzeliczenie;
            }
            set
            {
                this.drukUsunPrzeliczenie = value;
            }
        }

        /// <summary>
        /// Read with ToNullableInt and written back as DBNull.Value when null, so a missing link
        /// survives a read/write round trip.
        /// </summary>
        public int? IDAutoKP
        {
            get
            {
                return this.idAutoKP;
            }
            set
            {
                this.idAutoKP = value;
            }
        }

        public bool MaKorekte
        {
            get
            {
                return this.maKorekte;
            }
            set
            {
                this.maKorekte = value;
            }
        }

        public string Oznaczenie
        {
            get
            {
                return this.oznaczenie;
            }
            set
            {
                this.oznaczenie = value;
            }
        }

        /// <summary>
        /// Null means no reminder date; WriteRow converts that to DBNull.Value, and UtworzDokument
        /// reads it with ToNullableDateTime.
        /// </summary>
        public DateTime? PonaglenieData
        {
            get
            {
                return this.ponaglenieData;
            }
            set
            {
                this.ponaglenieData = value;
            }
        }

        /// <summary>
        /// Stored independently of PonaglenieWyslane and PonaglenieData; this class does not keep
        /// the three consistent.
        /// </summary>
        public int PonaglenieLiczba
        {
            get
            {
                return this.ponaglenieLiczba;
            }
            set
            {
                this.ponaglenieLiczba = value;
            }
        }

        public bool PonaglenieWyslane
        {
            get
            {
                return this.ponaglenieWyslane;
            }
            set
            {
                this.ponaglenieWyslane = value;
            }
        }

        public DateTime? PotwierdzenieData
        {
            get
            {
                return this.potwierdzenieData;
            }
            set
            {
                this.potwierdzenieData = value;
            }
        }

        public bool PotwierdzenieWyslane
        {
            get
            {
                return this.potwierdzenieWyslane;
            }
            set
            {
                this.potwierdzenieWyslane = value;
            }
        }

        /// <summary>
        /// Read and written as a plain decimal column, with no recalculation on either side.
        /// </summary>
        public decimal PozostaloDoZaplaty
        {
            get
            {
                return this.pozostaloDoZaplaty;
            }
            set
            {
                this.pozostaloDoZaplaty = value;
            }
        }

        /// <summary>
        /// Plain integer round-tripped through its own column; this class gives the numbers no
        /// meaning.
        /// </summary>
        public int StanZaplaty
        {
            get
            {
                return this.stanZaplaty;
            }
            set
            {
                this.stanZaplaty = value;
            }
        }

        public int SzablonID
        {
            get
            {
                return this.szablonID;
            }
            set
            {
                this.szablonID = value;
            }
        }

        /// <summary>
        /// Read with an explicit 0 as the second ToInt argument, while SzablonID is read without
        /// one.
        /// </summary>
        public int SzablonEtykietID
        {
            get
            {
                return this.szablonEtykietID;
            }
            set
            {
                this.szablonEtykietID = value;
            }
        }

        /// <summary>
        /// Only a flag stored in its own column; setting it removes nothing from the row or the
        /// table.
        /// </summary>
        public bool Usuniety
        {
            get
            {
                return this.usuniety;
            }
            set
            {
                this.usuniety = value;
            }
        }

        public decimal WartoscBrutto
        {
            get
            {
                return this.wartoscBrutto;
            }
            set
            {
                this.wartoscBrutto = value;
            }
        }

        public decimal WartoscNetto
        {
            get
            {
                return this.wartoscNetto;
            }
            set
            {
                this.wartoscNetto = value;
            }
        }

        /// <summary>
        /// Stored as a single string and copied unchanged to and from the row, with no parsing
        /// here.
        /// </summary>
        public string JpkKodyGTU
        {
            get
            {
                return this.jpkKodyGTU;
            }
            set
            {
                this.jpkKodyGTU = value;
            }
        }

        public string JpkKodyProcedur
        {
            get
            {
                return this.jpkKodyProcedur;
            }
            set
            {
                this.jpkKodyProcedur = value;
            }
        }

        public string KSeFCustomReferenceNumber
        {
            get
            {
                return this.kSeFCustomReferenceNumber;
            }
            set
            {
                this.kSeFCustomReferenceNumber = value;
            }
        }

        public string KSeFReferenceNumber
        {
            get
            {
                return this.kSeFReferenceNumber;
            }
            set
            {
                this.kSeFReferenceNumber = value;
            }
        }

        /// <summary>
        /// Null when no KSeF issue date is known; see the field for how WriteRow handles it.
        /// </summary>
        public DateTime? KSeFDataWystawienia
        {
            get
            {
                return this.kSeFDataWystawienia;
            }
            set
            {
                this.kSeFDataWystawienia = value;
            }
        }

        /// <summary>
        /// A bool read with false as the second ToBool argument and written back as-is.
        /// </summary>
        public bool UtworzonyDokumentKSeF
        {
            get
            {
                return this.utworzonyDokumentKSeF;
            }
            set
            {
                this.utworzonyDokumentKSeF = value;
            }
        }

        public string KSeFVerificationHash
        {
            get
            {
                return this.kSeFVerificationHash;
            }
            set
            {
                this.kSeFVerificationHash = value;
            }
        }

        public string KSeFTargetApiUrl
        {
            get
            {
                return this.kSeFTargetApiUrl;
            }
            set
            {
                this.kSeFTargetApiUrl = value;
            }
        }

        public string KSeFStatus
        {
            get
            {
                return this.kSeFStatus;
            }
            set
            {
                this.kSeFStatus = value;
            }
        }

        /// <summary>
        /// Builds the whole object in one object initializer, so a caller never receives a
        /// half-filled instance. Each value goes through a DataGettingHelper converter chosen for
        /// the property type. Nullable ids and dates use ToNullableInt and ToNullableDateTime. Two
        /// columns use literal names: "NrOstatniGMR" fills NrOstatniGMR, and "IDMagazynu" fills
        /// IDKasy.
        /// </summary>
        public static CFakturaMarza UtworzDokument(DataRow row)
        {
            try
            {
                // Initializers run in the order written. If any column lookup or conversion
                // throws, evaluation stops there and the partly built object is discarded.
                return new CFakturaMarza
                {
                    Guid = DataGettingHelper.ToGuid(row[m._O00000043183D103]),
                    ID = DataGettingHelper.ToInt(row[m._O000000431853BC0]),
                    NrDokumentu = DataGettingHelper.ToString(row[m._O000000431853F0D]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
                    FormatNumeru = DataGettingHelper.ToString(row[m._O00000043183AD7A]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[m._O00000043183BF44]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[m._O00000043183BFA3]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row[m._O000000431858E3D]),
                    IDKasy = DataGettingHelper.ToInt(row["IDMagazynu"]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[m._O00000043185225A]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[m._O0000004318537A8]),
                    DataWystawienia = DataGettingHelper.ToDateTime(row[m._O0000004318536FD]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row[m._O00000043183AE7C]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row[m._O00000043183BBE5]),
                    SposobZaplaty = DataGettingHelper.ToString(row[m._O0000004318637A8]),
                    NazwaBanku = DataGettingHelper.ToString(row[m._O000000431858CAD]),
                    NumerKonta = DataGettingHelper.ToString(row[m._O00000043185BF76]),
                    WartoscNetto = DataGettingHelper.ToDecimal(row[m._O00000043183BFD6]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row[m._O00000043183A57F]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row[m._O00000043183A47F]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[m._O00000043185821B]),
                    IDAutoKP = DataGettingHelper.ToNullableInt(row[m._O00000043185A676]),
                    DokumentWystawil = DataGettingHelper.ToString(row[m._O000000431859967]),
                    DokumentOdebral = DataGettingHelper.ToString(row[m._O000000431858DC3]),
                    DokumentWydrukowany = DataGettingHelper.ToBool(row[m._O00000043185A10B],false),
                    DokumentZamkniety = DataGettingHelper.ToBool(row[m._O00000043186790F],false),
                    DokumentZaplacony = DataGettingHelper.ToBool(row[m._O000000431858F71],false),
                    MaKorekte = DataGettingHelper.ToBool(row[m._O000000431984FFD],false),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row[m._O00000043185A407],false),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[m._O00000432E7D03AD],false),
                    Usuniety = DataGettingHelper.ToBool(row[m._O00000043185819C],false),
                    Informacje = DataGettingHelper.ToString(row[m._O00000043183A528]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[m._O00000043186A3CF]),
                    WalutaSymbol = DataGettingHelper.ToString(row[m._O000000431859809]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[m._O000000431985493], 1, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[m._O00000043185B1A2]),
                    StanZaplaty = DataGettingHelper.ToInt(row[m._O00000043185B3FA]),
                    SprzedawcaNazwa = DataGettingHelper.ToString(row[m._O000000431985275]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[m._O00000043186A5AA]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[m._O00000043186A324]),
                    NabywcaNazwa = DataGettingHelper.ToString(row[m._O00000043186A93A]),
                    NabywcaAdres = DataGettingHelper.ToString(row[m._O00000043186A969]),
                    NabywcaNIP = DataGettingHelper.ToString(row[m._O00000043186A7F1]),
                    LiczbaMiejscPP = DataGettingHelper.ToInt(row[m._O00000043186A7AC], 2),
                    PonaglenieWyslane = DataGettingHelper.ToBool(row[m._O00000043186A711],false),
                    PonaglenieLiczba = DataGettingHelper.ToInt(row[m._O00000043186B42B]),
                    PonaglenieData = DataGettingHelper.ToNullableDateTime(row[m._O00000043186B3EA]),
                    PotwierdzenieWyslane = DataGettingHelper.ToBool(row[m._O00000043186B393],false),
                    PotwierdzenieData = DataGettingHelper.ToNullableDateTime(row[m._O00000043186B38F]),
                    DCUserID = DataGettingHelper.ToInt(row[m._O00000043186B23F]),
                    DCUserName = DataGettingHelper.ToString(row[m._O00000043186B168]),
                    DCDate = DataGettingHelper.ToDateTime(row[m._O00000043186B0B4]),
                    DMUserID = DataGettingHelper.ToInt(row[m._O00000043186B0B7]),
                    DMUserName = DataGettingHelper.ToString(row[m._O00000043186B0F7]), 
                    DMDate = DataGettingHelper.ToDateTime(row[m._O00000043185ABEE]),
                    SzablonID = DataGettingHelper.ToInt(row[m._O00000043185ACDF]),
                    SzablonEtykietID = DataGettingHelper.ToInt(row[m._O00000043193FBC8], 0),
                    Oznaczenie = DataGettingHelper.ToString(row[m._O00000043185ABC1]),
                    DrukTytul = DataGettingHelper.ToString(row[m._O00000043185AC64]),
                    DrukTytulDataDostawy = DataGettingHelper.ToString(row[m._O00000043186A40C]),
                    DrukUsunFormeZaplaty = DataGettingHelper.ToBool(row[m._O00000043186AA4A],false),
                    DrukUsunDateZaplaty = DataGettingHelper.ToBool(row[m._O00000043186A491],false),
                    DrukUsunDateDostawy = DataGettingHelper.ToBool(row[m._O00000043186A9C7],false),
                    DrukFormularzPrzelewu = DataGettingHelper.ToBool(row[m._O00000043185ADC5],false),
                    DrukUsunPodpisy = DataGettingHelper.ToBool(row[m._O00000043186AA4E],false),
                    DrukUsunPrzeliczenie = DataGettingHelper.ToBool(row[m._O00000043186AB60],false),
                    DrukPrzeliczKwotyNB = DataGettingHelper.ToBool(row[m._O00000043186AA76],false),
                    DrukPrzeliczKwotyVAT = DataGettingHelper.ToBool(row[m._O00000043186AB91],true),
                    DrukKodQRPlatnosc = DataGettingHelper.ToBool(row[m._O00000043186ABE9],true),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row[m._O00000043186A874]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[m._O000000431869E94]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[m._O00000043186A817]),
                    JpkKodyGTU = DataGettingHelper.ToString(row[m._O00000043186AC76]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[m._O0000004344ED520]),
                    KSeFReferenceNumber = DataGettingHelper.ToString(row[m._O0000004334A2535]),
                    KSeFCustomReferenceNumber = DataGettingHelper.ToString(row[m._O00000043348AF86]),
                    KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row[m._O00000043349D6AA]),
                    UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row[m._O000000442BEB8DB], false),
                    KSeFVerificationHash = DataGettingHelper.ToString(row[m._O000000442BEB85B]),
                    KSeFTargetApiUrl = DataGettingHelper.ToString(row[m._O00000044295535B]),
                    KSeFStatus = DataGettingHelper.ToString(row[m._O00000043347800C]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[m._O00000043348A629]),
                    RachunekNazwaBanku = DataGettingHelper.ToString(row[m._O00000043183A98D]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row[m._O00000043183A98C]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row[m._O00000043183A95C]),
                    RachunekSWIFT = DataGettingHelper.ToString(row[m._O00000043183AAD4])
                }; 
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a value the helper cannot convert, is
                // rethrown as the exception built by RowConversionException.GetException, which is
                // given the offending row.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes into an existing row rather than creating one, so the row must already have every
        /// column named here. A null faktura throws NullReferenceException on the first assignment.
        /// The ID column read by UtworzDokument is not assigned here, so an existing row keeps its
        /// id. Several columns are written but never read back.
        /// </summary>
        public static void WriteRow(CFakturaMarza faktura, DataRow row)
        {
            #region Dokument
            // The Guid is stored as text formatted with the format string held in m and
            // upper-cased. GuidLiniiNumeracji, by contrast, is stored as a Guid value.
            row[m._O00000043183D103] = faktura.Guid.ToString(m._O000000428E8979F).ToUpper();
            row[m._O000000431853F0D] = faktura.NrDokumentu;
            row["NrOstatniGMR"] = faktura.NrOstatniGMR;
            row[m._O00000043183AD7A] = faktura.FormatNumeru;
            row[m._O00000043183BF44] = faktura.IDPodmiotu;
            row[m._O00000043183BFA3] = faktura.IDKontrahenta;
            // ToNullableDatabase is used for the two nullable ids so that an empty id reaches the
            // row as a database null.
            row[m._O000000431858E3D] = DataGettingHelper.ToNullableDatabase(faktura.IDOdbiorcy);
            // IDKasy goes into the "IDMagazynu" column, the same column UtworzDokument reads it
            // from, so the pair stays symmetric.
            row["IDMagazynu"] = faktura.IDKasy;
            row[m._O00000043185225A] = DataGettingHelper.ToNullableDatabase(faktura.IDFlagi);
            row[m._O0000004318537A8] = faktura.MiejsceWystawienia;
            row[m._O0000004318536FD] = faktura.DataWystawienia;
            row[m._O00000043183AE7C] = faktura.DataSprzedazy;
            row[m._O00000043183BBE5] = faktura.DataTerminZaplaty;
            // These three integer copies of the dates are never read by UtworzDokument. They are
            // refreshed from the DateTime properties on every call, so they cannot drift from them
            // after WriteRow runs.
            row[m._O00000043183BB55] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataWystawienia);
            row[m._O00000043183BBAC] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataSprzedazy);
            row[m._O00000043183BB83] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataTerminZaplaty);
            // Always written as 0, whatever the document holds, and not read back.
            row[m._O00000043183BB14] = 0;
            row[m._O0000004318637A8] = faktura.SposobZaplaty;
            row[m._O000000431858CAD] = faktura.NazwaBanku;
            row[m._O00000043185BF76] = faktura.NumerKonta;
            row[m._O00000043183BFD6] = faktura.WartoscNetto;
            row[m._O00000043183A57F] = faktura.WartoscBrutto;
            row[m._O00000043183A47F] = faktura.WartoscZaplacona;
            row[m._O00000043185821B] = faktura.PozostaloDoZaplaty;
            // The null-coalescing form stores a null IDAutoKP as DBNull.Value and any other value
            // unchanged.
            row[m._O00000043185A676] = (faktura.IDAutoKP ?? (DBNull.Value as object));
            // Always cleared to DBNull.Value on every write; no property feeds this column.
            row[m._O00000043183A4FD] = (DBNull.Value as object);
            row[m._O000000431859967] = faktura.DokumentWystawil;
            row[m._O000000431858DC3] = faktura.DokumentOdebral;
            row[m._O00000043185A10B] = faktura.DokumentWydrukowany;
            row[m._O00000043186790F] = faktura.DokumentZamkniety;
            row[m._O000000431858F71] = faktura.DokumentZaplacony;
            row[m._O00000043185A407] = faktura.DokumentWyslanyMailem;
            row[m._O00000432E7D03AD] = faktura.DokumentWyslanyPoczta;
            row[m._O000000431984FFD] = faktura.MaKorekte;
            row[m._O00000043185819C] = faktura.Usuniety;
            row[m._O00000043183A528] = faktura.Informacje;
            row[m._O00000043186A3CF] = faktura.NrWyciaguBankowego;
            row[m._O000000431859809] = faktura.WalutaSymbol;
            // WalutaKurs is written as-is. The extra arguments 1 and 6 appear only on the read
            // side in UtworzDokument.
            row[m._O000000431985493] = faktura.WalutaKurs;
            row[m._O00000043185B1A2] = faktura.WalutaInfo;
            row[m._O00000043185B3FA] = faktura.StanZaplaty;
            row[m._O000000431985275] = faktura.SprzedawcaNazwa;
            row[m._O00000043186A5AA] = faktura.SprzedawcaAdres;
            row[m._O00000043186A324] = faktura.SprzedawcaNIP;
            row[m._O00000043186A93A] = faktura.NabywcaNazwa;
            row[m._O00000043186A969] = faktura.NabywcaAdres;
            row[m._O00000043186A7F1] = faktura.NabywcaNIP;
            // Written unchanged; on reading, UtworzDokument passes 2 as the second ToInt argument
            // for this column.
            row[m._O00000043186A7AC] = faktura.LiczbaMiejscPP;
            row[m._O00000043186A711] = faktura.PonaglenieWyslane;
            row[m._O00000043186B42B] = faktura.PonaglenieLiczba;
            // Both nullable dates on this and the PotwierdzenieData line use the HasValue check so
            // that an empty value becomes DBNull.Value.
            row[m._O00000043186B3EA] = (faktura.PonaglenieData.HasValue) ? (faktura.PonaglenieData.Value) : (DBNull.Value as object);
            row[m._O00000043186B393] = faktura.PotwierdzenieWyslane;
            row[m._O00000043186B38F] = (faktura.PotwierdzenieData.HasValue) ? (faktura.PotwierdzenieData.Value) : (DBNull.Value as object);
            row[m._O00000043186B23F] = faktura.DCUserID;
            row[m._O00000043186B168] = faktura.DCUserName;
            // Creation and modification user and date are copied from the object. WriteRow does
            // not stamp them, so the caller sets them before writing.
            row[m._O00000043186B0B4] = faktura.DCDate;
            row[m._O00000043186B0B7] = faktura.DMUserID;
            row[m._O00000043186B0F7] = faktura.DMUserName;
            row[m._O00000043185ABEE] = faktura.DMDate;
            row[m._O00000043185ACDF] = faktura.SzablonID;
            row[m._O00000043193FBC8] = faktura.SzablonEtykietID;
            row[m._O00000043185ABC1] = faktura.Oznaczenie;
            row[m._O00000043185AC64] = faktura.DrukTytul;
            row[m._O00000043186A40C] = faktura.DrukTytulDataDostawy;
            row[m._O00000043186AA4A] = faktura.DrukUsunFormeZaplaty;
            row[m._O00000043186A491] = faktura.DrukUsunDateZaplaty;
            row[m._O00000043186A9C7] = faktura.DrukUsunDateDostawy;
            row[m._O00000043185ADC5] = faktura.DrukFormularzPrzelewu;
            row[m._O00000043186AA4E] = faktura.DrukUsunPodpisy;
            row[m._O00000043186AB60] = faktura.DrukUsunPrzeliczenie;
            row[m._O00000043186AA76] = faktura.DrukPrzeliczKwotyNB;
            // Written as the current value; the true passed on the read side affects only how
            // UtworzDokument converts this column.
            row[m._O00000043186AB91] = faktura.DrukPrzeliczKwotyVAT;
            row[m._O00000043186ABE9] = faktura.DrukKodQRPlatnosc;
            row[m._O00000043186A874] = faktura.OdbiorcaNazwa;
            row[m._O000000431869E94] = faktura.OdbiorcaAdres;
            row[m._O00000043186A817] = faktura.OdbiorcaNIP;
            row[m._O00000043186AC76] = faktura.JpkKodyGTU;
            row[m._O0000004344ED520] = faktura.JpkKodyProcedur;
            row[m._O0000004334A2535] = faktura.KSeFReferenceNumber;
            row[m._O00000043348AF86] = faktura.KSeFCustomReferenceNumber;
            // Same null-to-DBNull handling as the reminder and confirmation dates.
            row[m._O00000043349D6AA] = faktura.KSeFDataWystawienia.HasValue ? (faktura.KSeFDataWystawienia.Value) : (DBNull.Value as object);
            row[m._O000000442BEB8DB] = faktura.UtworzonyDokumentKSeF;
            row[m._O000000442BEB85B] = faktura.KSeFVerificationHash;
            row[m._O00000044295535B] = faktura.KSeFTargetApiUrl;
            row[m._O00000043347800C] = faktura.KSeFStatus;
            // Written as a Guid object, not as formatted text like the document Guid.
            row[m._O00000043348A629] = faktura.GuidLiniiNumeracji;
            row[m._O00000043183A98D] = faktura.RachunekNazwaBanku;
            row[m._O00000043183A98C] = faktura.RachunekNumerKonta;
            row[m._O00000043183A95C] = faktura.RachunekNumerKontaVAT;
            row[m._O00000043183AAD4] = faktura.RachunekSWIFT;
            #endregion
        }

        #region Implementacja interefejsów
        /// <summary>
        /// Fixed at false for this document type; no setter exists, and no column is read or
        /// written for it.
        /// </summary>
        public bool ProceduraOSS => false;

        /// <summary>
        /// Delegates to OpcjeNumeracji.UtworzDlaDokumentu with this document's numbering kind, its
        /// IDPodmiotu and GuidLiniiNumeracji, so the numbering options follow the subject and
        /// numbering-line values loaded from the row.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FakturaMarza, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        /// <summary>
        /// Explicit IDokumentZaplata implementation that forwards to the inherited SposobZaplaty,
        /// so both views read and write one shared value.
        /// </summary>
        string IDokumentZaplata.SposobZaplaty { get => this.SposobZaplaty; set => this.SposobZaplaty = value; }
        #endregion
    }
}
