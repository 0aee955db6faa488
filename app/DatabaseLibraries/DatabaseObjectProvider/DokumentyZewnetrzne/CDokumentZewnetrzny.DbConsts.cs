/*
 * Maps one external document record between a DataRow and a plain object. The constructor seeds a
 * fresh identity, the main numbering line and an Undefined kind. UtworzDokument reads each column
 * into a new instance, and WriteRow copies every property back into a row the caller supplies.
 * Column names come from the DbConsts constants, and both directions use the same set, so a row
 * read and written back keeps its layout. The enum at the end is stored as its integer value in
 * the document-kind column.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    /// <summary>
    /// Holds the header data of one external document: the issuing entity, the counterparty's name,
    /// address, tax number and email, payment terms, currency, mail-sending options and processing
    /// state. Every property is a plain pass-through to its backing field, with no validation or
    /// change tracking, so any rule about allowed values must be enforced by callers or by the
    /// database.
    /// </summary>
    public class CDokumentZewnetrzny
    {
        #region Fields

        /// <summary>
        /// Backing fields, one per property below. Nullable value types here line up with columns
        /// that UtworzDokument reads with the ToNullable helpers and that WriteRow writes through
        /// ToNullableDatabase, so a missing value stays null and does not become 0 or an empty
        /// Guid.
        /// </summary>
        private string dokumentOdebral;
        private string dokumentWystawil;
        private int? externalId;
        private string externalSymbol;
        private string numer;
        private Guid guid;
        private int iD;
        private int? idFlagi;
        private int? idKasy;
        private int? idKontrahenta;
        private int? idPodmiotu;
        private Guid guidLiniiNumeracji;
        private bool isCompleted;
        private bool isProcessed;
        private Guid? szablonMaila;
        private string kontrahentEmail;
        private Guid? kontrahentGuid;
        private string kontrahentKodPocztowy;
        private string kontrahentMiejscowosc;
        private string kontrahentNazwa;
        private string kontrahentNip;
        private string kontrahentNumer;
        private string kontrahentPanstwo;
        private string kontrahentUlica;
        private bool liczOdCenBrutto;
        private string miejsceWystawienia;
        private string nazwaBanku;
        private string numerKonta;
        private RodzajDokumentuZewnetrznego rodzajDokumentu;
        private string uwagi;
        private decimal walutaKurs;
        private string walutaSymbol;
        private bool wyslijMail;
        private int zaplataDni;
        private string zaplataSposob;
        private bool zaplacony;
        private bool splitPayment;
        private string processStatus;
        private DateTime? processDate;
        private decimal zaliczkaBrutto;
        private int? createdDocumentID;
        private Guid? createdDocumentGUID;

        #endregion

        /// <summary>
        /// Gives a document built in code a usable starting state before any row exists.
        /// UtworzDokument also runs this constructor, but its object initializer then overwrites
        /// all three values set here with the row's values.
        /// </summary>
        public CDokumentZewnetrzny()
        {
            // A new random identity for each instance, so two documents created in memory never
            // share a Guid, even before either is saved.
            Guid = Guid.NewGuid();
            // New documents start on the main numbering line constant. Callers that need another
            // numbering line must assign it after construction.
            GuidLiniiNumeracji = Consts.Numeracja.LINIA_GLOWNA;
            // Undefined is the enum member with value 0. It is also what UtworzDokument yields
            // when the kind column is read with its 0 default.
            RodzajDokumentu = RodzajDokumentuZewnetrznego.Undefined;
        }


        #region Properties

        /// <summary>
        /// All properties from here down are auto-style wrappers. Setting them has no side effects
        /// and does not touch any DataRow until WriteRow is called.
        /// </summary>
        public string DokumentOdebral { get => dokumentOdebral; set => dokumentOdebral = value; }

        public string DokumentWystawil { get => dokumentWystawil; set => dokumentWystawil = value; }

        public int? ExternalId { get => externalId; set => externalId = value; }

        public string ExternalSymbol { get => externalSymbol; set => externalSymbol = value; }

        public string Numer { get => numer; set => numer = value; }

        public Guid Guid { get => guid; set => guid = value; }

        public int ID { get => iD; set => iD = value; }

        public int? IDFlagi { get => idFlagi; set => idFlagi = value; }

        public int? IDKasy { get => idKasy; set => idKasy = value; }

        public int? IDKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }

        public int? IDPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }

        public Guid GuidLiniiNumeracji { get => guidLiniiNumeracji; set => guidLiniiNumeracji = value; }

        public bool IsCompleted { get => isCompleted; set => isCompleted = value; }

        public bool IsProcessed { get => isProcessed; set => isProcessed = value; }

        public Guid? SzablonMaila { get => szablonMaila; set => szablonMaila = value; }

        public string KontrahentEmail { get => kontrahentEmail; set => kontrahentEmail = value; }

        public Guid? KontrahentGuid { get => kontrahentGuid; set => kontrahentGuid = value; }

        public string KontrahentKodPocztowy { get => kontrahentKodPocztowy; set => kontrahentKodPocztowy = value; }

        public string KontrahentMiejscowosc { get => kontrahentMiejscowosc; set => kontrahentMiejscowosc = value; }

        public string KontrahentNazwa { get => kontrahentNazwa; set => kontrahentNazwa = value; }

        public string KontrahentNip { get => kontrahentNip; set => kontrahentNip = value; }

        public string KontrahentNumer { get => kontrahentNumer; set => kontrahentNumer = value; }

        public string KontrahentPanstwo { get => kontrahentPanstwo; set => kontrahentPanstwo = value; }

        public string KontrahentUlica { get => kontrahentUlica; set => kontrahentUlica = value; }

        /// <summary>
        /// This flag is read from and written to the column named by the NETTO constant in both
        /// conversion methods. A change to the column mapping must be made in UtworzDokument and
        /// WriteRow together, or the value will not survive a round trip.
        /// </summary>
        public bool LiczOdCenBrutto { get => liczOdCenBrutto; set => liczOdCenBrutto = value; }

        public string MiejsceWystawienia { get => miejsceWystawienia; set => miejsceWystawienia = value; }

        public string NazwaBanku { get => nazwaBanku; set => nazwaBanku = value; }

        public string NumerKonta { get => numerKonta; set => numerKonta = value; }

        /// <summary>
        /// Stored in the database as the enum's integer value. See the cast in UtworzDokument and
        /// WriteRow.
        /// </summary>
        public RodzajDokumentuZewnetrznego RodzajDokumentu { get => rodzajDokumentu; set => rodzajDokumentu = value; }

        public string Uwagi { get => uwagi; set => uwagi = value; }

        /// <summary>
        /// UtworzDokument is the only place that passes a third argument, 6, to the decimal helper,
        /// together with 1 as the second argument. The ZaliczkaBrutto read passes only 0.
        /// </summary>
        public decimal WalutaKurs { get => walutaKurs; set => walutaKurs = value; }

        public string WalutaSymbol { get => walutaSymbol; set => walutaSymbol = value; }

        public bool WyslijMail { get => wyslijMail; set => wyslijMail = value; }

        public int ZaplataDni { get => zaplataDni; set => zaplataDni = value; }

        public string ZaplataSposob { get => zaplataSposob; set => zaplataSposob = value; }

        public bool Zaplacony { get => zaplacony; set => zaplacony = value; }

        public bool SplitPayment { get => splitPayment; set => splitPayment = value; }

        public string ProcessStatus { get => processStatus; set => processStatus = value; }

        public DateTime? ProcessDate { get => processDate; set => processDate = value; }
        /// <summary>
        /// Read with a 0 argument to the decimal helper, and written back as a plain decimal.
        /// </summary>
        public decimal ZaliczkaBrutto { get => zaliczkaBrutto; set => zaliczkaBrutto = value; }
        /// <summary>
        /// Nullable, so a document that has not produced another document keeps null here. WriteRow
        /// turns that null into a database null through ToNullableDatabase.
        /// </summary>
        public int? CreatedDocumentID { get => createdDocumentID; set => createdDocumentID = value; }
        public Guid? CreatedDocumentGUID { get => createdDocumentGUID; set => createdDocumentGUID = value; }

        #endregion


        #region Konwersja

        /// <summary>
        /// Converts an data row to the object.
        /// </summary>
        /// <param name="row">The row</param>
        public static CDokumentZewnetrzny UtworzDokument(DataRow row)
        {
            // Every column read happens inside this try. Any failure, such as a missing column
            // name, which makes the DataRow indexer throw, or a value the helpers cannot convert,
            // is caught below instead of escaping raw.
            try
            {
                // The object initializer runs after the constructor, so the Guid and
                // numbering-line values from the row replace the ones the constructor generated.
                // The enum read casts the integer straight to RodzajDokumentuZewnetrznego. C# does
                // not check that cast, so a stored number with no named member, for example 9,
                // still becomes an enum value. Fields read with the ToNullable helpers keep null
                // for empty columns, while ToInt and ToBool calls pass 0 or false for the fields
                // that cannot be null.
                return new CDokumentZewnetrzny()
                {
                    ID = DataGettingHelper.ToInt(row[DbConsts.Ogolne.ID]),
                    Guid = DataGettingHelper.ToGuid(row[DbConsts.Ogolne.GUID]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[DbConsts.DokumentyZewnetrzne.GUID_LINII_NUMERACJI]),
                    Numer = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.NUMER]),
                    RodzajDokumentu = (RodzajDokumentuZewnetrznego)DataGettingHelper.ToInt(row[DbConsts.DokumentyZewnetrzne.RODZAJ_DOKUMENTU],0),
                    IDPodmiotu = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.ID_PODMIOTU]),
                    IDKontrahenta = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.ID_KONTRAHENTA]),
                    IDKasy = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.ID_KASY]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.ID_FLAGI]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.MIEJSCE_WYSTAWIENIA]),
                    ZaplataDni = DataGettingHelper.ToInt(row[DbConsts.DokumentyZewnetrzne.ZAPLATA_DNI], 0),
                    ZaplataSposob = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.ZAPLATA_SPOSOB]),
                    Zaplacony = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.ZAPLACONY], false),
                    SplitPayment = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.SPLIT_PAYMENT], false),
                    NazwaBanku = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.NAZWA_BANKU]),
                    NumerKonta = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.NUMER_KONTA]),
                    DokumentWystawil = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.DOKUMENT_WYSTAWIL]),
                    DokumentOdebral = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.DOKUMENT_ODEBRAL]),
                    WalutaSymbol = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.WALUTA_SYMBOL],DbConsts.Slowniki.Waluty.PLN),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[DbConsts.DokumentyZewnetrzne.WALUTA_KURS],1,6),
                    LiczOdCenBrutto = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.NETTO], false),
                    ZaliczkaBrutto = DataGettingHelper.ToDecimal(row[DbConsts.DokumentyZewnetrzne.ZALICZKA_BRUTTO], 0),
                    Uwagi = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.UWAGI]),
                    WyslijMail = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.WYSLIJ_MAIL], false),
                    KontrahentNip = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NIP]),
                    KontrahentNazwa = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NAZWA]),
                    KontrahentUlica = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_ULICA]),
                    KontrahentNumer = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NUMER]),
                    KontrahentKodPocztowy = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_KOD_POCZTOWY]),
                    KontrahentMiejscowosc = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_MIEJSCOWOSC]),
                    KontrahentPanstwo = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_PANSTWO]),
                    KontrahentEmail = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_EMAIL]),
                    KontrahentGuid = DataGettingHelper.ToNullableGuid(row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_GUID]),
                    IsProcessed = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.IS_PROCESSED], false),
                    IsCompleted = DataGettingHelper.ToBool(row[DbConsts.DokumentyZewnetrzne.IS_COMPLETED], false),
                    ProcessDate = DataGettingHelper.ToNullableDateTime(row[DbConsts.DokumentyZewnetrzne.PROCESS_DATE]),
                    ProcessStatus = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.PROCESS_STATUS]),
                    ExternalId = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.EXTERNAL_ID]),
                    ExternalSymbol = DataGettingHelper.ToString(row[DbConsts.DokumentyZewnetrzne.EXTERNAL_SYMBOL]),
                    SzablonMaila = DataGettingHelper.ToNullableGuid(row[DbConsts.DokumentyZewnetrzne.SZABLON_MAILA]),
                    CreatedDocumentID = DataGettingHelper.ToNullableInt(row[DbConsts.DokumentyZewnetrzne.CREATED_DOCUMENT_ID]),
                    CreatedDocumentGUID = DataGettingHelper.ToNullableGuid(row[DbConsts.DokumentyZewnetrzne.CREATED_DOCUMENT_GUID]),
                };
            }
            catch (Exception e)
            {
                // Wraps the original exception together with the failing row, so the caller learns
                // which record broke the conversion. No partly filled object is returned, because
                // the initializer either completes or throws.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Converts an object to the data row.
        /// </summary>
        /// <param name="dokument">The dokument.</param>
        /// <param name="row">The row.</param>
        public static void WriteRow(CDokumentZewnetrzny dokument, DataRow row)
        {
            // Overwrites every mapped column of the given row, including ID and Guid, but does not
            // add the row to a table or accept changes. That remains the caller's job. A null
            // dokument fails here with a NullReferenceException before any column is touched. A
            // column missing from the row makes the DataRow indexer throw partway through, leaving
            // earlier columns already written.
            row[DbConsts.Ogolne.ID] = dokument.ID;
            row[DbConsts.Ogolne.GUID] = dokument.Guid;
            row[DbConsts.DokumentyZewnetrzne.GUID_LINII_NUMERACJI] = dokument.GuidLiniiNumeracji;
            row[DbConsts.DokumentyZewnetrzne.NUMER] = dokument.Numer;
            // The enum is stored as its integer, matching the cast in UtworzDokument. For example,
            // FakturaProforma is written as 2 and read back as FakturaProforma.
            row[DbConsts.DokumentyZewnetrzne.RODZAJ_DOKUMENTU] = (int)dokument.RodzajDokumentu;
            // Nullable values go through ToNullableDatabase, the counterpart of the ToNullable
            // read helpers. Non-nullable values and strings from here on are assigned as they are.
            row[DbConsts.DokumentyZewnetrzne.ID_PODMIOTU] = dokument.IDPodmiotu.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.ID_KONTRAHENTA] = dokument.IDKontrahenta.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.ID_KASY] = dokument.IDKasy.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.ID_FLAGI] = dokument.IDFlagi.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.MIEJSCE_WYSTAWIENIA] = dokument.MiejsceWystawienia;
            row[DbConsts.DokumentyZewnetrzne.ZAPLATA_DNI] = dokument.ZaplataDni;
            row[DbConsts.DokumentyZewnetrzne.ZAPLATA_SPOSOB] = dokument.ZaplataSposob;
            row[DbConsts.DokumentyZewnetrzne.ZAPLACONY] = dokument.Zaplacony;
            row[DbConsts.DokumentyZewnetrzne.SPLIT_PAYMENT] = dokument.SplitPayment;
            row[DbConsts.DokumentyZewnetrzne.NAZWA_BANKU] = dokument.NazwaBanku;
            row[DbConsts.DokumentyZewnetrzne.NUMER_KONTA] = dokument.NumerKonta;
            row[DbConsts.DokumentyZewnetrzne.DOKUMENT_WYSTAWIL] = dokument.DokumentWystawil;
            row[DbConsts.DokumentyZewnetrzne.DOKUMENT_ODEBRAL] = dokument.DokumentOdebral;
            row[DbConsts.DokumentyZewnetrzne.WALUTA_SYMBOL] = dokument.WalutaSymbol;
            row[DbConsts.DokumentyZewnetrzne.WALUTA_KURS] = dokument.WalutaKurs;
            // Mirrors the read side, where LiczOdCenBrutto also comes from the NETTO column.
            row[DbConsts.DokumentyZewnetrzne.NETTO] = dokument.LiczOdCenBrutto;
            row[DbConsts.DokumentyZewnetrzne.ZALICZKA_BRUTTO] = dokument.ZaliczkaBrutto;
            row[DbConsts.DokumentyZewnetrzne.UWAGI] = dokument.Uwagi;
            row[DbConsts.DokumentyZewnetrzne.WYSLIJ_MAIL] = dokument.WyslijMail;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NIP] = dokument.KontrahentNip;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NAZWA] = dokument.KontrahentNazwa;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_ULICA] = dokument.KontrahentUlica;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_NUMER] = dokument.KontrahentNumer;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_KOD_POCZTOWY] = dokument.KontrahentKodPocztowy;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_MIEJSCOWOSC] = dokument.KontrahentMiejscowosc;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_PANSTWO] = dokument.KontrahentPanstwo;
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_EMAIL] = dokument.KontrahentEmail;
            // The counterparty Guid and the other nullable Guids below use the same
            // ToNullableDatabase conversion as the nullable ints, so null reaches the row as a
            // database null rather than as an empty Guid.
            row[DbConsts.DokumentyZewnetrzne.KONTRAHENT_GUID] = dokument.KontrahentGuid.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.IS_PROCESSED] = dokument.IsProcessed;
            row[DbConsts.DokumentyZewnetrzne.IS_COMPLETED] = dokument.IsCompleted;
            // A null ProcessDate is written as a database null, so reading the row back through
            // ToNullableDateTime gives null again rather than a default date.
            row[DbConsts.DokumentyZewnetrzne.PROCESS_DATE] = dokument.ProcessDate.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.PROCESS_STATUS] = dokument.ProcessStatus;
            row[DbConsts.DokumentyZewnetrzne.EXTERNAL_ID] = dokument.ExternalId.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.EXTERNAL_SYMBOL] = dokument.ExternalSymbol;
            row[DbConsts.DokumentyZewnetrzne.SZABLON_MAILA] = dokument.SzablonMaila.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.CREATED_DOCUMENT_ID] = dokument.CreatedDocumentID.ToNullableDatabase();
            row[DbConsts.DokumentyZewnetrzne.CREATED_DOCUMENT_GUID] = dokument.CreatedDocumentGUID.ToNullableDatabase();
        }
        
        /// <summary>
        /// Kinds of external document. Their numbers are what the document-kind column stores, so
        /// renumbering or reordering members would change the meaning of rows already saved.
        /// </summary>
        public enum RodzajDokumentuZewnetrznego
        {
            /// <summary>
            /// Value 0 is both the constructor's default and the value UtworzDokument uses when the
            /// stored kind is read with its 0 default.
            /// </summary>
            Undefined           = 0,
            FakturaSprzedazy    = 1,
            FakturaProforma     = 2,
            Rachunek            = 3,
            Zlecenie            = 4,
            Zaliczka            = 5,
        }

        #endregion Konwersja
    }
}
