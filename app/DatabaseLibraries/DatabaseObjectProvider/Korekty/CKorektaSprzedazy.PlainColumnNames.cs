/*
 * Represents a sales correction document and maps it to and from a System.Data.DataRow. The
 * constructor sets the document kind and starting identifiers. UtworzDokument builds an instance
 * from a row, and WriteRow copies an instance back into a row, so any column added to one method
 * usually has to be added to the other. Several properties that the implemented interfaces require
 * are views onto other properties and are not stored separately. DajOpcjeNumeracji passes the
 * entity's subject ID and numbering-line Guid to the shared numbering options factory.
 */
using System;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Holds both the original and the corrected values side by side for currency, exchange rate
    /// and gross-price calculation, and implements many document interfaces so the same instance
    /// can be used by code that works with sales documents, payments, bank accounts, KSeF or JPK
    /// data.
    /// </summary>
    public class CKorektaSprzedazy : BaseClasses.Interfaces.Entities.IdentifiableEntity, BaseClasses.Interfaces.Entities.IDokument, BaseClasses.Interfaces.Entities.IDokumentNabywca, BaseClasses.Interfaces.Entities.IDokumentNumerowany, BaseClasses.Interfaces.Entities.IDokumentOdbiorca, BaseClasses.Interfaces.Entities.IDokumentSprzedawca, BaseClasses.Interfaces.Entities.IIdentifiableDocument, BaseClasses.Interfaces.Entities.INrDokumentu, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, BaseClasses.Interfaces.Entities.ISplitPayment, BaseClasses.Interfaces.Entities.ISzablonEtykiet, BaseClasses.Models.IDokumentKasa, BaseClasses.Models.IDokumentKontoNowe, BaseClasses.Models.IDokumentKontoStare, BaseClasses.Models.IDokumentKupnaSprzedazy, BaseClasses.Models.IDokumentOznaczenia, BaseClasses.Models.IDokumentProceduraOSS, BaseClasses.Models.IDokumentRachunekBankowy, BaseClasses.Models.IDokumentSprzedazyDoKSeF, BaseClasses.Models.IDokumentWartosci, BaseClasses.Models.IDokumentZaplata, BaseClasses.Models.IDokumentZwolnienie
    {
        /// <summary>
        /// The constructor also runs first when UtworzDokument loads a row, so the object
        /// initializer there overwrites these defaults with column values. The exceptions are
        /// RodzajDokumentu and RodzajDokumentuSkrot, which that method does not read, so loaded
        /// documents keep the values set here.
        /// </summary>
        public CKorektaSprzedazy() : base()
        {
            // The document kind and its short code are fixed for this type and neither is written
            // to the row by WriteRow.
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.KorektaFakturySprzedazy;
            RodzajDokumentuSkrot = "KOR";

            // A new correction starts as a correction of an invoice; UtworzDokument replaces this
            // with the integer stored in the RodzajKorygowanegoDokumentu column.
            RodzajKorygowanegoDokumentu = RodzajKorygowanegoDokumentu.Faktura;
            // The non-nullable contractor, subject and cash register IDs start at -1 rather than
            // 0, while the two nullable "DoKorekty" references start as null.
            IDKontrahenta = -1;
            IDFakturyDoKorekty = null;
            IDRachunkuDoKorekty = null;
            IDPodmiotu = -1;
            IDKasy = -1;
            // Each new instance gets a fresh Guid, which is kept only for documents created in
            // code; a loaded document takes its Guid from the row instead.
            Guid = System.Guid.NewGuid();
        }

        public System.DateTime DataTerminZaplaty { get; set; }
        public System.DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public System.DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public string DokumentOdebral { get; set; }
        public bool DokumentWydrukowany { get; set; }
        public bool DokumentWyslanyMailem { get; set; }
        public bool DokumentWyslanyPoczta { get; set; }
        public string DokumentWystawil { get; set; }
        public bool DokumentZamkniety { get; set; }
        public bool DokumentZaplacony { get; set; }
        public string FormatNumeru { get; set; }
        public int? IDAutoKP { get; set; }
        public int? IDAutoKW { get; set; }
        /// <summary>
        /// The nullable "DoKorekty" IDs each reference a document of a different kind; every one is
        /// read with ToNullableInt and written back through ToNullableDatabase, so a null value
        /// stays null across a read and write.
        /// </summary>
        public int? IDFakturyDoKorekty { get; set; }
        public int? IDFakturyMarzaDoKorekty { get; set; }
        public int? IDZaliczkiDoKorekty { get; set; }
        public int? IDKoncowejDoKorekty { get; set; }
        public int? IDRachunkuDoKorekty { get; set; }
        /// <summary>
        /// Read and written under the column name "Guidzamowienia" with a lowercase z in both
        /// methods; a rename must change both places together.
        /// </summary>
        public System.Guid? GuidZamowienia { get; set; }
        /// <summary>
        /// Read-only alias with no storage of its own: it always returns DataSprzedazy and has no
        /// column of its own in either mapping method.
        /// </summary>
        public System.DateTime DataZaliczki => DataSprzedazy;
        public int? IDFlagi { get; set; }
        public int IDKasy { get; set; }
        public int IDKontrahenta { get; set; }
        public int? IDKorektyDoKorekty { get; set; }
        public int? IDOdbiorcy { get; set; }
        public string Informacje { get; set; }
        /// <summary>
        /// The four LiczOdCenBrutto flags are written as the integers 1 and 0, not as bools, and
        /// are read back with ToBool(false).
        /// </summary>
        public bool LiczOdCenBruttoKorekta { get; set; }
        public bool LiczOdCenBruttoOryginal { get; set; }
        public bool LiczOdCenBruttoKorektaZamowienia { get; set; }
        public bool LiczOdCenBruttoOryginalZamowienia { get; set; }
        /// <summary>
        /// Both VAT calculation modes are stored as the enum's integer value and restored with
        /// ToEnumFromInt.
        /// </summary>
        public SposobLiczeniaVAT SposobLiczeniaKorektaZaliczki { get; set; }
        public SposobLiczeniaVAT SposobLiczeniaOryginalZaliczki { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string NazwaBanku { get; set; }
        public string NumerKonta { get; set; }
        public string OdbiorcaAdres { get; set; }
        public string OdbiorcaNazwa { get; set; }
        public string OdbiorcaNIP { get; set; }
        public System.DateTime OryginalData { get; set; }
        /// <summary>
        /// OryginalNumer, OryginalNumerKSeF and OryginalData describe the document being corrected
        /// and are copied verbatim between row and entity.
        /// </summary>
        public string OryginalNumer { get; set; }
        public string OryginalNumerKSeF { get; set; }
        /// <summary>
        /// PozostaloDoZaplaty and WartoscZaplacona are stored as given; neither mapping method
        /// derives one from the other or from WartoscBrutto.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }
        public string SposobZaplaty { get; set; }
        public int StanZaplaty { get; set; }
        public int SzablonID { get; set; }
        public string Tytul { get; set; }
        public bool Usuniety { get; set; }
        public string WalutaInfoKorekta { get; set; }
        public string WalutaInfoOryginal { get; set; }
        /// <summary>
        /// Exchange rates are read with ToDecimal(1, 6), unlike the amount columns, which use
        /// ToDecimal with no arguments.
        /// </summary>
        public decimal WalutaKursKorekta { get; set; }
        public decimal WalutaKursOryginal { get; set; }
        public string WalutaSymbolKorekta { get; set; }
        public string WalutaSymbolOryginal { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscZaplacona { get; set; }
        public string JpkKodyGTU { get; set; }
        public string JpkKodyProcedur { get; set; }
        public string Oznaczenie { get; set; }
        public bool ProceduraOSS { get; set; }
        public string ZwolnienieTytul { get; set; }
        public int ZwolnieniePodstawa { get; set; }
        public string MapowaniaTransakcjiKSeF { get; set; }
        /// <summary>
        /// Stored as its integer value, as are RodzajKorygowanegoDokumentu and the two
        /// SposobLiczenia properties.
        /// </summary>
        public TypSkutkuKorekty TypSkutkuKorekty { get; set; }
        public RodzajKorygowanegoDokumentu RodzajKorygowanegoDokumentu { get; set; }
        public bool FakturaDoParagonu { get; set; }
        /// <summary>
        /// Used by DajOpcjeNumeracji to pick the numbering line; it is read and written as a
        /// non-nullable Guid.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Builds the whole entity in one object initializer after the constructor runs. Each
        /// string column goes through object.ToString, so a DBNull value comes back as an empty
        /// string, not null. Integer, decimal and date columns go through the BaseClasses.Helpers
        /// extension methods, some with explicit defaults such as ToInt(0) or ToBool(false). The
        /// DataRow indexer throws if a named column is missing from the table, so the row must
        /// carry every column listed here.
        /// </summary>
        public static CKorektaSprzedazy UtworzDokument(System.Data.DataRow row)
        {
            try
            {
                // Properties not named in this initializer keep their constructor or type
                // defaults; for example WalutaInfo, WalutaKurs and WalutaSymbol need no entry
                // because they forward to the Korekta variants set below.
                return new CKorektaSprzedazy()
                {
                    // Dokument.
                    Guid = row["Guid"].ToGuid(),
                    ID = row["ID"].ToInt(),
                    IDPodmiotu = row["IDPodmiotu"].ToInt(),
                    IDKontrahenta = row["IDKontrahenta"].ToInt(),
                    IDOdbiorcy = row["IDOdbiorcy"].ToNullableInt(),
                    IDKasy = row["IDKasy"].ToInt(),
                    IDFakturyDoKorekty = row["IDFakturyDoKorekty"].ToNullableInt(),
                    IDFakturyMarzaDoKorekty = row["IDFakturyMarzaDoKorekty"].ToNullableInt(),
                    IDRachunkuDoKorekty = row["IDRachunkuDoKorekty"].ToNullableInt(),
                    IDZaliczkiDoKorekty = row["IDZaliczkiDoKorekty"].ToNullableInt(),
                    IDKoncowejDoKorekty = row["IDKoncowejDoKorekty"].ToNullableInt(),
                    GuidZamowienia = row["Guidzamowienia"].ToNullableGuid(),
                    IDFlagi = row["IDFlagi"].ToNullableInt(),
                    SzablonID = row["SzablonID"].ToInt(0),
                    SzablonEtykietID = row["SzablonEtykietID"].ToInt(0),
                    NrDokumentu = row["NrDokumentu"].ToString(),
                    Tytul = row["Tytul"].ToString(),
                    NrOstatniGMR = row["NrOstatniGMR"].ToLong(0),
                    FormatNumeru = row["FormatNumeru"].ToString(),
                    OryginalNumer = row["OryginalNumer"].ToString(),
                    OryginalNumerKSeF = row["OryginalNumerKSeF"].ToString(),
                    OryginalData = row["OryginalData"].ToDateTime(),
                    SprzedawcaNazwa = row["SprzedawcaNazwa"].ToString(),
                    SprzedawcaAdres = row["SprzedawcaAdres"].ToString(),
                    SprzedawcaNIP = row["SprzedawcaNIP"].ToString(),
                    NabywcaNazwa = row["NabywcaNazwa"].ToString(),
                    NabywcaAdres = row["NabywcaAdres"].ToString(),
                    NabywcaNIP = row["NabywcaNIP"].ToString(),
                    OdbiorcaNazwa = row["OdbiorcaNazwa"].ToString(),
                    OdbiorcaAdres = row["OdbiorcaAdres"].ToString(),
                    OdbiorcaNIP = row["OdbiorcaNIP"].ToString(),
                    MiejsceWystawienia = row["MiejsceWystawienia"].ToString(),
                    DokumentWystawil = row["DokumentWystawil"].ToString(),
                    DokumentOdebral = row["DokumentOdebral"].ToString(),
                    DataWystawienia = row["DataWystawienia"].ToDateTime(),
                    DataSprzedazy = row["DataSprzedazy"].ToDateTime(),
                    DataTerminZaplaty = row["DataTerminZaplaty"].ToDateTime(),
                    SposobZaplaty = row["SposobZaplaty"].ToString(),
                    Informacje = row["Informacje"].ToString(),
                    NumerKonta = row["NumerKonta"].ToString(),
                    WalutaSymbolOryginal = row["WalutaSymbolOryginal"].ToString(),
                    WalutaSymbolKorekta = row["WalutaSymbolKorekta"].ToString(),
                    WalutaKursOryginal = row["WalutaKursOryginal"].ToDecimal(1, 6),
                    WalutaKursKorekta = row["WalutaKursKorekta"].ToDecimal(1, 6),
                    WalutaInfoOryginal = row["WalutaInfoOryginal"].ToString(),
                    WalutaInfoKorekta = row["WalutaInfoKorekta"].ToString(),
                    LiczOdCenBruttoOryginal = row["LiczOdCenBruttoOryginal"].ToBool(false),
                    LiczOdCenBruttoKorekta = row["LiczOdCenBruttoKorekta"].ToBool(false),
                    LiczOdCenBruttoOryginalZamowienia = row["LiczOdCenBruttoOryginalZamowienia"].ToBool(false),
                    LiczOdCenBruttoKorektaZamowienia = row["LiczOdCenBruttoKorektaZamowienia"].ToBool(false),
                    SposobLiczeniaOryginalZaliczki = row["SposobLiczeniaOryginalZaliczki"].ToEnumFromInt<SposobLiczeniaVAT>(),
                    SposobLiczeniaKorektaZaliczki = row["SposobLiczeniaKorektaZaliczki"].ToEnumFromInt<SposobLiczeniaVAT>(),
                    WartoscNetto = row["WartoscNetto"].ToDecimal(),
                    WartoscBrutto = row["WartoscBrutto"].ToDecimal(),
                    WartoscZaplacona = row["WartoscZaplacona"].ToDecimal(),
                    PozostaloDoZaplaty = row["PozostaloDoZaplaty"].ToDecimal(),
                    IDAutoKP = row["IDAutoKP"].ToNullableInt(),
                    IDAutoKW = row["IDAutoKW"].ToNullableInt(),
                    StanZaplaty = row["StanZaplaty"].ToInt(),
                    DokumentWydrukowany = row["DokumentWydrukowany"].ToBool(),
                    DokumentZamkniety = row["DokumentZamkniety"].ToBool(),
                    DokumentZaplacony = row["DokumentZaplacony"].ToBool(),
                    DokumentWyslanyMailem = row["DokumentWyslanyMailem"].ToBool(false),
                    DokumentWyslanyPoczta = row["DokumentWyslanyPoczta"].ToBool(false),
                    Usuniety = row["Usuniety"].ToBool(),
                    DCUserID = row["DCUserID"].ToInt(),
                    DCUserName = row["DCUserName"].ToString(),
                    DCDate = row["DCDate"].ToDateTime(),
                    DMUserID = row["DMUserID"].ToInt(),
                    DMUserName = row["DMUserName"].ToString(),
                    DMDate = row["DMDate"].ToDateTime(),
                    SplitPayment = row["SplitPayment"].ToBool(false),
                    RachunekNazwaBanku = row["RachunekNazwaBanku"].ToString(),
                    RachunekNumerKonta = row["RachunekNumerKonta"].ToString(),
                    RachunekNumerKontaVAT = row["RachunekNumerKontaVAT"].ToString(),
                    RachunekSWIFT = row["RachunekSWIFT"].ToString(),
                    JpkKodyGTU = row["JpkKodyGTU"].ToString(),
                    JpkKodyProcedur = row["JpkKodyProcedur"].ToString(),
                    ProceduraOSS = row["ProceduraOSS"].ToBool(false),
                    ZwolnieniePodstawa = row["ZwolnieniePodstawa"].ToInt(0),
                    ZwolnienieTytul = row["ZwolnienieTytul"].ToString(),
                    Oznaczenie = row["Oznaczenie"].ToString(),
                    MapowaniaTransakcjiKSeF = row["MapowaniaTransakcjiKSeF"].ToString(),
                    KSeFReferenceNumber = row["KSeFReferenceNumber"].ToString(),
                    KSeFCustomReferenceNumber = row["KSeFCustomReferenceNumber"].ToString(),
                    KSeFDataWystawienia = row["KSeFDataWystawienia"].ToNullableDateTime(),
                    UtworzonyDokumentKSeF = row["UtworzonyDokumentKSeF"].ToBool(false),
                    KSeFVerificationHash = row["KSeFVerificationHash"].ToString(),
                    KSeFTargetApiUrl = row["KSeFTargetApiUrl"].ToString(),
                    KSeFStatus = row["KSeFStatus"].ToString(),
                    FakturaDoParagonu = row["FakturaDoParagonu"].ToBool(false),
                    TypSkutkuKorekty = row["TypSkutkuKorekty"].ToEnumFromInt<TypSkutkuKorekty>(),
                    RodzajKorygowanegoDokumentu = row["RodzajKorygowanegoDokumentu"].ToEnumFromInt<RodzajKorygowanegoDokumentu>(),
                    GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuid(),
                };
            }
            catch(Exception e)
            {
                // Any failure, whether a missing column or a conversion error, is rethrown as the
                // exception that RowConversionException.GetException builds from the row and the
                // original error, so callers see one exception type for every row conversion.
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Copies the entity into an existing row column by column. ID is the one property read by
        /// UtworzDokument that is not written here, so the row keeps whatever ID it already holds.
        /// Some columns are written but never read back, such as the integer date forms and
        /// AutogenerowanyNumer. Nullable properties become DBNull.Value when they have no value.
        /// </summary>
        public static void WriteRow(CKorektaSprzedazy korekta, System.Data.DataRow row)
        {
            row["Guid"] = korekta.Guid;
            row["IDPodmiotu"] = korekta.IDPodmiotu;
            row["IDKontrahenta"] = korekta.IDKontrahenta;
            // ToNullableDatabase is used for most nullable IDs and the order Guid; IDAutoKP,
            // IDAutoKW and KSeFDataWystawienia below convert null to DBNull.Value inline instead.
            row["IDOdbiorcy"] = korekta.IDOdbiorcy.ToNullableDatabase();
            row["IDKasy"] = korekta.IDKasy;
            row["IDFakturyDoKorekty"] = korekta.IDFakturyDoKorekty.ToNullableDatabase();
            row["IDFakturyMarzaDoKorekty"] = korekta.IDFakturyMarzaDoKorekty.ToNullableDatabase();
            row["IDRachunkuDoKorekty"] = korekta.IDRachunkuDoKorekty.ToNullableDatabase();
            row["IDZaliczkiDoKorekty"] = korekta.IDZaliczkiDoKorekty.ToNullableDatabase();
            row["IDKoncowejDoKorekty"] = korekta.IDKoncowejDoKorekty.ToNullableDatabase();
            row["Guidzamowienia"] = korekta.GuidZamowienia.ToNullableDatabase();
            row["IDFlagi"] = korekta.IDFlagi.ToNullableDatabase();
            row["SzablonID"] = korekta.SzablonID;
            row["SzablonEtykietID"] = korekta.SzablonEtykietID;
            // NrDokumentu and NrOstatniGMR are written as held; this method does not assign or
            // increment a number.
            row["NrDokumentu"] = korekta.NrDokumentu;
            row["NrOstatniGMR"] = korekta.NrOstatniGMR;
            row["FormatNumeru"] = korekta.FormatNumeru;
            row["Tytul"] = korekta.Tytul;
            row["OryginalNumer"] = korekta.OryginalNumer;
            row["OryginalNumerKSeF"] = korekta.OryginalNumerKSeF;
            row["OryginalData"] = korekta.OryginalData;
            row["SprzedawcaNazwa"] = korekta.SprzedawcaNazwa;
            row["SprzedawcaAdres"] = korekta.SprzedawcaAdres;
            row["SprzedawcaNIP"] = korekta.SprzedawcaNIP;
            row["NabywcaNazwa"] = korekta.NabywcaNazwa;
            row["NabywcaAdres"] = korekta.NabywcaAdres;
            row["NabywcaNIP"] = korekta.NabywcaNIP;
            row["OdbiorcaNazwa"] = korekta.OdbiorcaNazwa;
            row["OdbiorcaAdres"] = korekta.OdbiorcaAdres;
            row["OdbiorcaNIP"] = korekta.OdbiorcaNIP;
            row["MiejsceWystawienia"] = korekta.MiejsceWystawienia;
            row["DokumentWystawil"] = korekta.DokumentWystawil;
            row["DokumentOdebral"] = korekta.DokumentOdebral;
            row["DataWystawienia"] = korekta.DataWystawienia;
            // DataSprzedazy is non-nullable, so it is wrapped in DateTime? to pass through the
            // same ToNullableDatabase helper as the nullable columns; it is the only date column
            // written this way.
            row["DataSprzedazy"] = new DateTime?(korekta.DataSprzedazy).ToNullableDatabase();
            row["DataTerminZaplaty"] = korekta.DataTerminZaplaty;
            // Integer copies of the issue and payment-due dates, produced by the ToInt extension
            // on DateTime; UtworzDokument never reads these columns, so they are derived from the
            // DateTime properties on every write.
            row["DataWystawieniaInt"] = korekta.DataWystawienia.ToInt();
            row["DataTerminZaplatyInt"] = korekta.DataTerminZaplaty.ToInt();
            // Every write stores 0 here regardless of the entity's state; the entity has no
            // property for this column.
            row["AutogenerowanyNumer"] = 0;
            row["SposobZaplaty"] = korekta.SposobZaplaty;
            row["Informacje"] = korekta.Informacje;
            row["NumerKonta"] = korekta.NumerKonta;
            row["WalutaSymbolOryginal"] = korekta.WalutaSymbolOryginal;
            row["WalutaSymbolKorekta"] = korekta.WalutaSymbolKorekta;
            row["WalutaKursOryginal"] = korekta.WalutaKursOryginal;
            row["WalutaKursKorekta"] = korekta.WalutaKursKorekta;
            row["WalutaInfoOryginal"] = korekta.WalutaInfoOryginal;
            row["WalutaInfoKorekta"] = korekta.WalutaInfoKorekta;
            // Written as 1 or 0: true becomes 1 and false becomes 0, which ToBool(false) turns
            // back into true and false when the row is loaded.
            row["LiczOdCenBruttoOryginal"] = korekta.LiczOdCenBruttoOryginal ? 1 : 0;
            row["LiczOdCenBruttoKorekta"] = korekta.LiczOdCenBruttoKorekta ? 1 : 0;
            row["LiczOdCenBruttoOryginalZamowienia"] = korekta.LiczOdCenBruttoOryginalZamowienia ? 1 : 0;
            row["LiczOdCenBruttoKorektaZamowienia"] = korekta.LiczOdCenBruttoKorektaZamowienia ? 1 : 0;
            // The enum is cast to its underlying int, so an enum value whose number is 2 is stored
            // as 2 and restored by ToEnumFromInt.
            row["SposobLiczeniaOryginalZaliczki"] = (int)korekta.SposobLiczeniaOryginalZaliczki;
            row["SposobLiczeniaKorektaZaliczki"] = (int)korekta.SposobLiczeniaKorektaZaliczki;
            row["WartoscNetto"] = korekta.WartoscNetto;
            row["WartoscBrutto"] = korekta.WartoscBrutto;
            row["WartoscZaplacona"] = korekta.WartoscZaplacona;
            row["PozostaloDoZaplaty"] = korekta.PozostaloDoZaplaty;
            // The cast to object boxes the nullable int, giving a boxed int when it has a value
            // and null when it does not; the null-coalescing operator then swaps that null for
            // DBNull.Value.
            row["IDAutoKP"] = (object)korekta.IDAutoKP ?? DBNull.Value;
            row["IDAutoKW"] = (object)korekta.IDAutoKW ?? DBNull.Value;
            row["StanZaplaty"] = korekta.StanZaplaty;
            // The remaining bool flags, unlike the four LiczOdCenBrutto flags, are stored as bool
            // values rather than 1 or 0.
            row["DokumentWydrukowany"] = korekta.DokumentWydrukowany;
            row["DokumentZamkniety"] = korekta.DokumentZamkniety;
            row["DokumentZaplacony"] = korekta.DokumentZaplacony;
            row["DokumentWyslanyMailem"] = korekta.DokumentWyslanyMailem;
            row["DokumentWyslanyPoczta"] = korekta.DokumentWyslanyPoczta;
            row["Usuniety"] = korekta.Usuniety;
            row["DCUserID"] = korekta.DCUserID;
            row["DCUserName"] = korekta.DCUserName;
            row["DCDate"] = korekta.DCDate;
            row["DMUserID"] = korekta.DMUserID;
            row["DMUserName"] = korekta.DMUserName;
            row["DMDate"] = korekta.DMDate;
            row["SplitPayment"] = korekta.SplitPayment;
            row["RachunekNazwaBanku"] = korekta.RachunekNazwaBanku;
            row["RachunekNumerKonta"] = korekta.RachunekNumerKonta;
            row["RachunekNumerKontaVAT"] = korekta.RachunekNumerKontaVAT;
            row["RachunekSWIFT"] = korekta.RachunekSWIFT;
            row["JpkKodyGTU"] = korekta.JpkKodyGTU;
            row["JpkKodyProcedur"] = korekta.JpkKodyProcedur;
            row["ProceduraOSS"] = korekta.ProceduraOSS;
            row["ZwolnieniePodstawa"] = korekta.ZwolnieniePodstawa;
            row["ZwolnienieTytul"] = korekta.ZwolnienieTytul;
            row["Oznaczenie"] = korekta.Oznaczenie;
            row["KSeFReferenceNumber"] = korekta.KSeFReferenceNumber;
            row["KSeFCustomReferenceNumber"] = korekta.KSeFCustomReferenceNumber;
            // A null KSeF issue date becomes DBNull.Value; otherwise the DateTime value itself is
            // stored, and UtworzDokument reads it back with ToNullableDateTime.
            row["KSeFDataWystawienia"] = korekta.KSeFDataWystawienia.HasValue ? (object)korekta.KSeFDataWystawienia.Value : DBNull.Value;
            // The KSeF transaction mappings are stored as one string column, copied as is in both
            // directions.
            row["MapowaniaTransakcjiKSeF"] = korekta.MapowaniaTransakcjiKSeF;
            row["TypSkutkuKorekty"] = (int)korekta.TypSkutkuKorekty;
            row["RodzajKorygowanegoDokumentu"] = (int)korekta.RodzajKorygowanegoDokumentu;
            row["FakturaDoParagonu"] = korekta.FakturaDoParagonu;
            row["UtworzonyDokumentKSeF"] = korekta.UtworzonyDokumentKSeF;
            row["KSeFVerificationHash"] = korekta.KSeFVerificationHash;
            row["KSeFTargetApiUrl"] = korekta.KSeFTargetApiUrl;
            row["KSeFStatus"] = korekta.KSeFStatus;
            // The numbering-line Guid is written last; DajOpcjeNumeracji depends on this value
            // matching what was loaded or assigned.
            row["GuidLiniiNumeracji"] = korekta.GuidLiniiNumeracji;
        }

        /// <summary>
        /// The members below mostly implement the interface contracts, and most of them are still
        /// persisted by the two mapping methods above.
        /// </summary>
        public DateTime DataSprzedazy { get; set; }
        public System.DateTime DataWystawienia { get; set; }
        public System.Guid Guid { get; set; }
        public int ID { get; set; }
        public int IDPodmiotu { get; set; }
        public string NabywcaAdres { get; set; }
        public string NabywcaNazwa { get; set; }
        public string NabywcaNIP { get; set; }
        public string NrDokumentu { get; set; }
        public long NrOstatniGMR { get; set; }
        /// <summary>
        /// WalutaInfo, WalutaKurs and WalutaSymbol store nothing themselves: reading or setting
        /// them reads or changes the Korekta properties, so setting WalutaKurs to 4.5 makes
        /// WriteRow store 4.5 in WalutaKursKorekta, while the Oryginal values are reachable only by
        /// their own names.
        /// </summary>
        public string WalutaInfo { get => WalutaInfoKorekta; set => WalutaInfoKorekta = value; }
        public decimal WalutaKurs { get => WalutaKursKorekta; set => WalutaKursKorekta = value; }
        public string WalutaSymbol { get => WalutaSymbolKorekta; set => WalutaSymbolKorekta = value; }
        /// <summary>
        /// Set only by the constructor and not stored in the row.
        /// </summary>
        public BaseClasses.Enums.RodzajDokumentu RodzajDokumentu { get; set; }
        public String RodzajDokumentuSkrot { get; set; }
        public string SprzedawcaAdres { get; set; }
        public string SprzedawcaNazwa { get; set; }
        public string SprzedawcaNIP { get; set; }
        /// <summary>
        /// Read with ToInt(0) like SzablonID, and written back as is.
        /// </summary>
        public int SzablonEtykietID { get; set; }
        public string RachunekNazwaBanku { get; set; }
        public string RachunekNumerKonta { get; set; }
        public string RachunekNumerKontaVAT { get; set; }
        public string RachunekSWIFT { get; set; }
        /// <summary>
        /// Read with ToBool(false) and written as a bool, together with the Rachunek bank fields
        /// that follow.
        /// </summary>
        public bool SplitPayment { get; set; }
        public string KSeFCustomReferenceNumber { get; set; }
        public string KSeFReferenceNumber { get; set; }
        /// <summary>
        /// The only nullable date among the KSeF fields; the other KSeF values are strings plus one
        /// bool, all read with ToString or ToBool(false).
        /// </summary>
        public DateTime? KSeFDataWystawienia { get; set; }
        public bool UtworzonyDokumentKSeF { get; set; }
        public string KSeFVerificationHash { get; set; }
        public string KSeFTargetApiUrl { get; set; }
        public string KSeFStatus { get; set; }

        /// <summary>
        /// Builds numbering options for this document by passing the correction kind, IDPodmiotu
        /// and GuidLiniiNumeracji with the given settings to OpcjeNumeracji.UtworzDlaDokumentu. On
        /// a new instance whose subject has not been assigned, IDPodmiotu is still the -1 set by
        /// the constructor, so callers set IDPodmiotu and GuidLiniiNumeracji before asking for
        /// numbering options.
        /// </summary>
        public BaseClasses.Models.OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return BaseClasses.Models.OpcjeNumeracji.UtworzDlaDokumentu(
                BaseClasses.Enums.DokumentNumerowany.KOREKTA,
                IDPodmiotu,
                GuidLiniiNumeracji,
                ustawienia
            );
        }
    }
}
