/*
 * Holds one external document as a plain object and converts it to and from an ADO.NET DataRow
 * whose columns have the same names as the properties. UtworzDokument reads every column into a
 * new instance, and WriteRow copies every property back into a row it is given, using the same set
 * of column names. Nullable ids, guids and dates are read through ToNullableInt, ToNullableGuid
 * and ToNullableDateTime, and written through ToNullableDatabase. The document kind is stored as
 * its integer enum value. Neither method runs a query; both work only on the DataRow passed in.
 */
using BaseClasses.Consts;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    public class CDokumentZewnetrzny
    {
        /// <summary>
        /// A new instance gets a fresh Guid, the main numbering line Numeracja.LINIA_GLOWNA and the
        /// Undefined kind. Every other property stays at its type default, so strings are null,
        /// ints and decimals are zero and nullable values are null.
        /// </summary>
        public CDokumentZewnetrzny()
        {
            Guid = Guid.NewGuid();
            GuidLiniiNumeracji = Numeracja.LINIA_GLOWNA;
            RodzajDokumentu = RodzajDokumentuZewnetrznego.Undefined;
        }

        public String DokumentOdebral { get; set; }
        public String DokumentWystawil { get; set; }
        public int? ExternalId { get; set; }
        public String ExternalSymbol { get; set; }
        public String Numer { get; set; }
        /// <summary>
        /// The constructor generates this value. UtworzDokument replaces it with the stored value,
        /// because an object initializer runs after the constructor.
        /// </summary>
        public Guid Guid { get; set; }
        public int ID { get; set; }
        public int? IDFlagi { get; set; }
        public int? IDKasy { get; set; }
        public int? IDKontrahenta { get; set; }
        public int? IDPodmiotu { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }
        public Boolean IsCompleted { get; set; }
        public Boolean IsProcessed { get; set; }
        public Guid? SzablonMaila { get; set; }
        public String KontrahentEmail { get; set; }
        public Guid? KontrahentGuid { get; set; }
        public String KontrahentKodPocztowy { get; set; }
        public String KontrahentMiejscowosc { get; set; }
        public String KontrahentNazwa { get; set; }
        public String KontrahentNip { get; set; }
        public String KontrahentNumer { get; set; }
        public String KontrahentPanstwo { get; set; }
        public String KontrahentUlica { get; set; }
        public bool LiczOdCenBrutto { get; set; }
        public String MiejsceWystawienia { get; set; }
        public String NazwaBanku { get; set; }
        public String NumerKonta { get; set; }
        /// <summary>
        /// This is stored in the RodzajDokumentu column as the underlying int, and ToRodzaj turns
        /// it back into the enum.
        /// </summary>
        public RodzajDokumentuZewnetrznego RodzajDokumentu { get; set; }
        public String Uwagi { get; set; }
        public decimal WalutaKurs { get; set; }
        public String WalutaSymbol { get; set; }
        public bool WyslijMail { get; set; }
        public int ZaplataDni { get; set; }
        public String ZaplataSposob { get; set; }
        public bool Zaplacony { get; set; }
        public bool SplitPayment { get; set; }
        public String ProcessStatus { get; set; }
        public DateTime? ProcessDate { get; set; }
        public decimal ZaliczkaBrutto { get; set; }

        /// <summary>
        /// ID dokumentu, który powstał na podstawie naszego dokumnetu zewnętrznego
        /// </summary>
        public int? CreatedDocumentID { get; set; }
        /// <summary>
        /// GUID dokumentu, który powstał na podstawie naszego dokumntu zewnętrznego
        /// </summary>
        public Guid? CreatedDocumentGUID { get; set; }



        /// <summary>
        /// Builds a document from one row by reading each column by name through the
        /// DataGettingHelper conversions. Every column listed must exist in the row's table,
        /// because the DataRow indexer throws for a name it does not know.
        /// </summary>
        public static CDokumentZewnetrzny UtworzDokument(DataRow row)
        {
            // Any failure inside the initializer, whether from a missing column or from a
            // conversion, lands in the catch below.
            try
            {

                // Several reads pass extra arguments to the helpers: 0 for ZaplataDni, false for
                // the flags, "PLN" for WalutaSymbol, and 1 and 6 for WalutaKurs. RodzajDokumentu
                // is read with 0, which is the value of Undefined.
                CDokumentZewnetrzny dokument =
                    new CDokumentZewnetrzny()
                    {
                        ID = row["ID"].ToInt(),
                        Guid = row["Guid"].ToGuid(),
                        GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuid(),
                        Numer = DataGettingHelper.ToString(row["Numer"]),
                        RodzajDokumentu =
                            ToRodzaj(
                                row["RodzajDokumentu"].ToInt(0)),
                        IDPodmiotu = row["IDPodmiotu"].ToNullableInt(),
                        IDKontrahenta = row["IDKontrahenta"].ToNullableInt(),
                        IDKasy = row["IDKasy"].ToNullableInt(),
                        IDFlagi = row["IDFlagi"].ToNullableInt(),
                        MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]),
                        ZaplataDni = row["ZaplataDni"].ToInt(0),
                        ZaplataSposob = DataGettingHelper.ToString(row["ZaplataSposob"]),
                        Zaplacony = row["Zaplacony"].ToBool(false),
                        SplitPayment = row["SplitPayment"].ToBool(false),
                        NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]),
                        NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]),
                        DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]),
                        DokumentOdebral = DataGettingHelper.ToString(row["DokumentOdebral"]),
                        WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"], "PLN"),
                        WalutaKurs = row["WalutaKurs"].ToDecimal(1, 6),
                        LiczOdCenBrutto = row["LiczOdCenBrutto"].ToBool(false),
                        ZaliczkaBrutto = row["ZaliczkaBrutto"].ToDecimal(),
                        Uwagi = DataGettingHelper.ToString(row["Uwagi"]),
                        WyslijMail = row["WyslijMail"].ToBool(false),
                        KontrahentNip = DataGettingHelper.ToString(row["KontrahentNip"]),
                        KontrahentNazwa = DataGettingHelper.ToString(row["KontrahentNazwa"]),
                        KontrahentUlica = DataGettingHelper.ToString(row["KontrahentUlica"]),
                        KontrahentNumer = DataGettingHelper.ToString(row["KontrahentNumer"]),
                        KontrahentKodPocztowy = DataGettingHelper.ToString(row["KontrahentKodPocztowy"]),
                        KontrahentMiejscowosc = DataGettingHelper.ToString(row["KontrahentMiejscowosc"]),
                        KontrahentPanstwo = DataGettingHelper.ToString(row["KontrahentPanstwo"]),
                        KontrahentEmail = DataGettingHelper.ToString(row["KontrahentEmail"]),
                        KontrahentGuid = row["KontrahentGuid"].ToNullableGuid(),
                        IsProcessed = row["IsProcessed"].ToBool(false),
                        IsCompleted = row["IsCompleted"].ToBool(false),
                        ProcessDate = row["ProcessDate"].ToNullableDateTime(),
                        ProcessStatus = DataGettingHelper.ToString(row["ProcessStatus"]),
                        ExternalId = row["ExternalId"].ToNullableInt(),
                        ExternalSymbol = DataGettingHelper.ToString(row["ExternalSymbol"]),
                        SzablonMaila = row["SzablonMaila"].ToNullableGuid(),

                        CreatedDocumentID = row["CreatedDocumentID"].ToNullableInt(),
                        CreatedDocumentGUID = row["CreatedDocumentGUID"].ToNullableGuid(),
                    };


                return dokument;
            }
            catch (Exception e)
            {
                // The original exception and the offending row are both handed to
                // RowConversionException.GetException, and the exception it returns is thrown in
                // place of the original one.
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }
        /// <summary>
        /// Copies every property into an existing row, column by column, using the same names that
        /// UtworzDokument reads. Unlike UtworzDokument, it has no try/catch, so a missing column or
        /// a value that the column type rejects throws straight to the caller.
        /// </summary>
        public static void WriteRow(CDokumentZewnetrzny dokument, DataRow row)
        {

            // ID and Guid are written unchanged. On a document built with the constructor, ID is
            // still 0 unless the caller set it.
            row["ID"] = dokument.ID;
            row["Guid"] = dokument.Guid;
            row["GuidLiniiNumeracji"] = dokument.GuidLiniiNumeracji;
            row["Numer"] = dokument.Numer;
            // The cast stores the enum's number. For example, FakturaProforma is written as 2, and
            // ToRodzaj turns 2 back into FakturaProforma on the next read.
            row["RodzajDokumentu"] = (int)dokument.RodzajDokumentu;
            // Nullable ids go through ToNullableDatabase, which is the writing counterpart of the
            // ToNullableInt reads in UtworzDokument.
            row["IDPodmiotu"] = dokument.IDPodmiotu.ToNullableDatabase();
            row["IDKontrahenta"] = dokument.IDKontrahenta.ToNullableDatabase();
            row["IDKasy"] = dokument.IDKasy.ToNullableDatabase();
            row["IDFlagi"] = dokument.IDFlagi.ToNullableDatabase();
            row["MiejsceWystawienia"] = dokument.MiejsceWystawienia;
            row["ZaplataDni"] = dokument.ZaplataDni;
            row["ZaplataSposob"] = dokument.ZaplataSposob;
            row["Zaplacony"] = dokument.Zaplacony;
            row["SplitPayment"] = dokument.SplitPayment;
            row["NazwaBanku"] = dokument.NazwaBanku;
            row["NumerKonta"] = dokument.NumerKonta;
            row["DokumentWystawil"] = dokument.DokumentWystawil;
            row["DokumentOdebral"] = dokument.DokumentOdebral;
            // Both values are written exactly as held. A document built with the constructor
            // rather than read from a row still has a null symbol and a rate of 0 at this point.
            row["WalutaSymbol"] = dokument.WalutaSymbol;
            row["WalutaKurs"] = dokument.WalutaKurs;
            row["LiczOdCenBrutto"] = dokument.LiczOdCenBrutto;
            row["ZaliczkaBrutto"] = dokument.ZaliczkaBrutto;
            row["Uwagi"] = dokument.Uwagi;
            row["WyslijMail"] = dokument.WyslijMail;
            row["KontrahentNip"] = dokument.KontrahentNip;
            row["KontrahentNazwa"] = dokument.KontrahentNazwa;
            row["KontrahentUlica"] = dokument.KontrahentUlica;
            row["KontrahentNumer"] = dokument.KontrahentNumer;
            row["KontrahentKodPocztowy"] = dokument.KontrahentKodPocztowy;
            row["KontrahentMiejscowosc"] = dokument.KontrahentMiejscowosc;
            row["KontrahentPanstwo"] = dokument.KontrahentPanstwo;
            row["KontrahentEmail"] = dokument.KontrahentEmail;
            row["KontrahentGuid"] = dokument.KontrahentGuid.ToNullableDatabase();
            row["IsProcessed"] = dokument.IsProcessed;
            row["IsCompleted"] = dokument.IsCompleted;
            // ProcessDate is nullable, so it is written through ToNullableDatabase, mirroring the
            // ToNullableDateTime read.
            row["ProcessDate"] = dokument.ProcessDate.ToNullableDatabase();
            row["ProcessStatus"] = dokument.ProcessStatus;
            row["ExternalId"] = dokument.ExternalId.ToNullableDatabase();
            row["ExternalSymbol"] = dokument.ExternalSymbol;
            row["SzablonMaila"] = dokument.SzablonMaila.ToNullableDatabase();

            // The two created-document links are nullable and are written through
            // ToNullableDatabase, like the other optional references.
            row["CreatedDocumentID"] = dokument.CreatedDocumentID.ToNullableDatabase();
            row["CreatedDocumentGUID"] = dokument.CreatedDocumentGUID.ToNullableDatabase();
        }

        /// <summary>
        /// This is a plain cast with no range check. A stored 3 gives Rachunek, while a stored 9
        /// gives an enum value that matches no named member instead of raising an error.
        /// </summary>
        private static RodzajDokumentuZewnetrznego ToRodzaj(int value)
        {
            return (RodzajDokumentuZewnetrznego)value;
        }

        /// <summary>
        /// These numbers are what the RodzajDokumentu column holds, so renumbering a member would
        /// change how rows that are already stored are read. Undefined = 0 is both the constructor
        /// default and the argument passed to ToInt when the column is read.
        /// </summary>
        public enum RodzajDokumentuZewnetrznego
        {
            Undefined = 0,
            FakturaSprzedazy = 1,
            FakturaProforma = 2,
            Rachunek = 3,
            Zlecenie = 4,
            Zaliczka = 5,
        }
    }
}
