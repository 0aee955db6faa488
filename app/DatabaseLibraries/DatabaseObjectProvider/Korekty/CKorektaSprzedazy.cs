/*
 * Holds one sales correction document in memory and moves it between that object and a System.Data
 * DataRow whose column names come from Ktm. UtworzDokument builds a new instance by reading each
 * column through DataGettingHelper. WriteRow copies the instance back into an existing row, so the
 * two methods together define the row layout and must be changed as a pair. The constructor's
 * defaults survive a load only for members UtworzDokument does not read, such as the document kind
 * and its short code. DajOpcjeNumeracji passes the subject ID and numbering line GUID to
 * OpcjeNumeracji, so both must be set before numbering is requested.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.Flagi;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Platnosci;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty;
/// <summary>
/// Every interface is met with plain auto-properties. The only logic is the currency aliases,
/// DataZaliczki, the constructor defaults, the row mapping and DajOpcjeNumeracji, so setting a
/// property never validates or recalculates anything else.
/// </summary>
public class CKorektaSprzedazy : IdentifiableEntity, IDokumentNumerowany, IDokument, ISplitPayment, IDokumentSprzedazyDoKSeF, ISzablonEtykiet, IDokumentZaplata, IDokumentKupnaSprzedazy, IOznaczeniaJPK, IDokumentOznaczenia, IDokumentZwolnienie, IDokumentWartosci, IDokumentProceduraOSS, IDokumentNabywca, IDokumentSprzedawca, IDokumentOdbiorca, IDokumentRachunekBankowy, IDokumentKontoNowe, IDokumentKontoStare, IDokumentKasa {
    public DateTime DataTerminZaplaty { get; set; }

    public DateTime DataSprzedazy { get; set; }

    public DateTime DataWystawienia { get; set; }

    /// <summary>
    /// The DC and DM groups each hold a user ID, a user name and a date, and each is read and
    /// written as three separate columns.
    /// </summary>
    public DateTime DCDate { get; set; }

    public int DCUserID { get; set; }

    public string DCUserName { get; set; }

    public DateTime DMDate { get; set; }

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

    /// <summary>
    /// Nullable links to other documents; when null, WriteRow stores DBNull.Value through an
    /// explicit object cast.
    /// </summary>
    public int? IDAutoKP { get; set; }

    public int? IDAutoKW { get; set; }

    /// <summary>
    /// IDs of the document being corrected, one nullable property per source table, each written as
    /// a database null when unset. Nothing here checks how many are filled;
    /// RodzajKorygowanegoDokumentu records the kind separately.
    /// </summary>
    public int? IDFakturyDoKorekty { get; set; }

    public int? IDFakturyMarzaDoKorekty { get; set; }

    public int? IDZaliczkiDoKorekty { get; set; }

    public int? IDKoncowejDoKorekty { get; set; }

    public int? IDRachunkuDoKorekty { get; set; }

    public Guid? GuidZamowienia { get; set; }

    /// <summary>
    /// Read-only alias with no column of its own: the advance date is the sale date, so changing
    /// DataSprzedazy changes it too.
    /// </summary>
    public DateTime DataZaliczki => DataSprzedazy;

    public int? IDFlagi { get; set; }

    public int IDKasy { get; set; }

    public int IDKontrahenta { get; set; }

    public int? IDKorektyDoKorekty { get; set; }

    public int? IDOdbiorcy { get; set; }

    public string Informacje { get; set; }

    /// <summary>
    /// Gross-price calculation flags come as original/correction pairs, plus a second pair for the
    /// order, and WriteRow stores all four as 1 or 0.
    /// </summary>
    public bool LiczOdCenBruttoKorekta { get; set; }

    public bool LiczOdCenBruttoOryginal { get; set; }

    public bool LiczOdCenBruttoKorektaZamowienia { get; set; }

    public bool LiczOdCenBruttoOryginalZamowienia { get; set; }

    /// <summary>
    /// Stored as the enum's int value and read back with ToEnumFromInt, so renumbering the enum
    /// members would change the meaning of rows already stored.
    /// </summary>
    public SposobLiczeniaVAT SposobLiczeniaKorektaZaliczki { get; set; }

    public SposobLiczeniaVAT SposobLiczeniaOryginalZaliczki { get; set; }

    public string MiejsceWystawienia { get; set; }

    public string NazwaBanku { get; set; }

    public string NrDokumentu { get; set; }

    public long NrOstatniGMR { get; set; }

    public string NumerKonta { get; set; }

    public string OdbiorcaAdres { get; set; }

    public string OdbiorcaNazwa { get; set; }

    public string OdbiorcaNIP { get; set; }

    /// <summary>
    /// The corrected document's number, KSeF number and date are kept in this document's own
    /// columns, not fetched from the corrected document when loading.
    /// </summary>
    public DateTime OryginalData { get; set; }

    public string OryginalNumer { get; set; }

    public string OryginalNumerKSeF { get; set; }

    /// <summary>
    /// Stored and loaded as given; nothing in this class derives it from WartoscBrutto and
    /// WartoscZaplacona, so code that changes payments must keep the three in step itself.
    /// </summary>
    public decimal PozostaloDoZaplaty { get; set; }

    public string SposobZaplaty { get; set; }

    public int StanZaplaty { get; set; }

    public int SzablonID { get; set; }

    public string Tytul { get; set; }

    public bool Usuniety { get; set; }

    /// <summary>
    /// Currency info, rate and symbol exist for both the original and the correction side. The
    /// interface-facing WalutaInfo, WalutaKurs and WalutaSymbol below map only to the correction
    /// side.
    /// </summary>
    public string WalutaInfoKorekta { get; set; }

    public string WalutaInfoOryginal { get; set; }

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
    /// Both enums are persisted by their numeric value, in the KorektaTypSkutku and
    /// RodzajKorygowanegoDokumentu columns.
    /// </summary>
    public TypSkutkuKorekty TypSkutkuKorekty { get; set; }

    public RodzajKorygowanegoDokumentu RodzajKorygowanegoDokumentu { get; set; }

	public bool FakturaDoParagonu { get; set; }

    /// <summary>
    /// Used together with IDPodmiotu by DajOpcjeNumeracji to pick the numbering line.
    /// </summary>
    public Guid GuidLiniiNumeracji { get; set; }

    public Guid Guid { get; set; }

    public int ID { get; set; }

    public int IDPodmiotu { get; set; }

    public string NabywcaAdres { get; set; }

    public string NabywcaNazwa { get; set; }

    public string NabywcaNIP { get; set; }

    /// <summary>
    /// Reads and writes WalutaInfoKorekta, so code going through the currency interfaces never sees
    /// or changes WalutaInfoOryginal.
    /// </summary>
    public string WalutaInfo
    {
        get => WalutaInfoKorekta;
        set => WalutaInfoKorekta = value;
    }

    /// <summary>
    /// Alias of WalutaKursKorekta. For example, setting WalutaKurs to 4.25 leaves
    /// WalutaKursOryginal unchanged, and WriteRow stores 4.25 in the correction rate column.
    /// </summary>
    public decimal WalutaKurs
    {
        get => WalutaKursKorekta;
        set => WalutaKursKorekta = value;
    }

    /// <summary>
    /// Alias of WalutaSymbolKorekta, following the same rule as the two aliases above.
    /// </summary>
    public string WalutaSymbol
    {
        get => WalutaSymbolKorekta;
        set => WalutaSymbolKorekta = value;
    }

    /// <summary>
    /// This and RodzajDokumentuSkrot are neither read from nor written to the row, so every
    /// instance, loaded or new, keeps the values the constructor gives.
    /// </summary>
    public RodzajDokumentu RodzajDokumentu { get; set; }

    public string RodzajDokumentuSkrot { get; set; }

    public string SprzedawcaAdres { get; set; }

    public string SprzedawcaNazwa { get; set; }

    public string SprzedawcaNIP { get; set; }

    public int SzablonEtykietID { get; set; }

    public string RachunekNazwaBanku { get; set; }

    public string RachunekNumerKonta { get; set; }

    public string RachunekNumerKontaVAT { get; set; }

    public string RachunekSWIFT { get; set; }

    public bool SplitPayment { get; set; }

    public string KSeFCustomReferenceNumber { get; set; }

    public string KSeFReferenceNumber { get; set; }

    /// <summary>
    /// The only nullable date; WriteRow turns a missing value into DBNull.Value, while the other
    /// dates are written as plain DateTime values.
    /// </summary>
    public DateTime? KSeFDataWystawienia { get; set; }

    public bool UtworzonyDokumentKSeF { get; set; }

    public string KSeFVerificationHash { get; set; }

    public string KSeFTargetApiUrl { get; set; }

    public string KSeFStatus { get; set; }

    /// <summary>
    /// UtworzDokument's object initializer runs after this constructor, so loaded values replace
    /// these defaults for every member it reads. For example, the fresh Guid is replaced by the
    /// stored one, while RodzajDokumentu keeps the value set here.
    /// </summary>
    public CKorektaSprzedazy() : base()
	{
        RodzajDokumentu = RodzajDokumentu.KorektaSprzedazy;
        RodzajDokumentuSkrot = "KSBEZ";
        RodzajKorygowanegoDokumentu = RodzajKorygowanegoDokumentu.Faktura;
        // On a new document the contractor, subject and till IDs start at -1, not 0. WriteRow
        // writes these IDs directly, so an untouched -1 reaches the row as -1.
        IDKontrahenta = -1;
        
        IDFakturyDoKorekty = null;
        IDRachunkuDoKorekty = null;
        IDPodmiotu = -1;
        IDKasy = -1;
        // Each new instance gets its own GUID; loading from a row overwrites it with the stored
        // value.
        Guid = Guid.NewGuid();
    }
    /// <summary>
    /// Builds an instance from one row. Every column named below must exist in the row's table,
    /// because reading a column the table lacks throws, and the catch below wraps that failure.
    /// </summary>
    public static CKorektaSprzedazy UtworzDokument(DataRow row)
    {
        try
        {
            // All values are read inside a single object-initializer expression, so a failure on
            // any column leaves the caller with no partly filled instance.
            return new CKorektaSprzedazy()
            {

                Guid = DataGettingHelper.ToGuid(row[Ktm.Guid]),
                ID = DataGettingHelper.ToInt(row[Ktm.Id]),
                IDPodmiotu = DataGettingHelper.ToInt(row[Ktm.IdPodmiotu]),
                IDKontrahenta = DataGettingHelper.ToInt(row[Ktm.IdKontrahenta]),
                IDOdbiorcy = DataGettingHelper.ToNullableInt(row[Ktm.IdOdbiorcy]),
                IDKasy = DataGettingHelper.ToInt(row[Ktm.IdKasy]),               

                IDFakturyDoKorekty = DataGettingHelper.ToNullableInt(row[Ktm.Fk_Korekta_DoFaId]),
                IDFakturyMarzaDoKorekty = DataGettingHelper.ToNullableInt(row[Ktm.Fk_Korekta_DoFaMarzaID]),
                IDRachunkuDoKorekty = DataGettingHelper.ToNullableInt(row[Ktm.Fk_Korekta_DoRaId]),
                IDZaliczkiDoKorekty = DataGettingHelper.ToNullableInt(row[Ktm.Fk_Korekta_DoZaliczkaId]),
                IDKoncowejDoKorekty = DataGettingHelper.ToNullableInt(row[Ktm.IdFakturyKoncowejDowodow]),
                GuidZamowienia = DataGettingHelper.ToNullableGuid(row[Ktm.Fk_Korekta_ZamowienieGuid]),
                IDFlagi = DataGettingHelper.ToNullableInt(row[Ktm.IdFlagi]),
                SzablonID = DataGettingHelper.ToInt(row[Ktm.SzablonID], 0),
                SzablonEtykietID = DataGettingHelper.ToInt(row[Ktm.SzablonEtykietID], 0),
                NrDokumentu = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NrDokumentu]),
                Tytul = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_Tytul]),
                NrOstatniGMR = DataGettingHelper.ToLong(row[Ktm.NrOstatniGMR], 0L),
                FormatNumeru = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_FormatNumeru]),
                
                OryginalNumer = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_OryginalNumer]),
                OryginalNumerKSeF = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_OryginalNumerKSeF]),
                OryginalData = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_OryginalData]),
                
                SprzedawcaNazwa = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_SprzedawcaNazwa]),
                SprzedawcaAdres = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_SprzedawcaAdres]),
                SprzedawcaNIP = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_SprzedawcaNIP]),
                NabywcaNazwa = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NabywcaNazwa]),
                NabywcaAdres = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NabywcaAdres]),
                NabywcaNIP = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NabywcaNIP]),
                OdbiorcaNazwa = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_OdbiorcaNazwa]),
                OdbiorcaAdres = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_OdbiorcaAdres]),
                OdbiorcaNIP = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_OdbiorcaNIP]),
                MiejsceWystawienia = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_MiejsceWystawienia]),
                DokumentWystawil = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_DokumentWystawil]),
                DokumentOdebral = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_DokumentOdebral]),
                DataWystawienia = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_DataWystawienia]),
                DataSprzedazy = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_DataSprzedazy]),
                DataTerminZaplaty = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_DataTerminuZaplaty]),
                SposobZaplaty = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_SposobZaplaty]),
                Informacje = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_Informacje]),
                NumerKonta = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NumerKonta]),
                WalutaSymbolOryginal = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_WalutaSymbolOryginal]),
                WalutaSymbolKorekta = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_WalutaSymbolKorekty]),
                WalutaKursOryginal = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_WalutaKursOryginal], 1M, 6),
                WalutaKursKorekta = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_WalutaKursKorekty], 1M, 6),
                WalutaInfoOryginal = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_WalutaInfoOryginal]),
                WalutaInfoKorekta = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_WalutaInfoKorekty]),
                LiczOdCenBruttoOryginal = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_LiczOdCenBruttoOryginal], false),
                LiczOdCenBruttoKorekta = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_LiczOdCenBruttoKorekty], false),
                LiczOdCenBruttoOryginalZamowienia = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_LiczOdCenBruttoOryginalZam], false),
                LiczOdCenBruttoKorektaZamowienia = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_LiczOdCenBruttoKorektyZam], false),
                SposobLiczeniaOryginalZaliczki = DataGettingHelper.ToEnumFromInt<SposobLiczeniaVAT>(row[Ktm.Fk_Korekta_SposobLiczeniOryginaluZal]),
                SposobLiczeniaKorektaZaliczki = DataGettingHelper.ToEnumFromInt<SposobLiczeniaVAT>(row[Ktm.Fk_Korekta_SposobLiczeniKorektyZal]),
                WartoscNetto = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_WartoscNetto]),
                WartoscBrutto = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_WartoscBrutto]),
                WartoscZaplacona = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_WartoscZaplacona]),
                PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[Ktm.Fk_Korekta_PozostaloDoZaplaty]),
                IDAutoKP = DataGettingHelper.ToNullableInt(row[Ktm.Fk_Korekta_AutoKpId]),
                IDAutoKW = DataGettingHelper.ToNullableInt(row[Ktm.IdAutoKW]),
                StanZaplaty = DataGettingHelper.ToInt(row[Ktm.Fk_Korekta_StanZaplaty]),
                DokumentWydrukowany = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_Drukowana]),
                DokumentZamkniety = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_Zamknieta]),
                DokumentZaplacony = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_Zaplacona]),
                DokumentWyslanyMailem = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_WyslanaMailem], false),
                DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_WyslanaSms], false),
                Usuniety = DataGettingHelper.ToBool(row[Ktm.Fk_Korekta_Usuniety]),
                DCUserID = DataGettingHelper.ToInt(row[Ktm.Fk_Korekta_DC_User_ID]),
                DCUserName = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_DC_User]),
                DCDate = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_Fk_Korekta_DC]),
                DMUserID = DataGettingHelper.ToInt(row[Ktm.Fk_Korekta_DM_User_ID]),
                DMUserName = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_DM_User]),
                DMDate = DataGettingHelper.ToDateTime(row[Ktm.Fk_Korekta_Fk_Korekta_DM]),

                SplitPayment = DataGettingHelper.ToBool(row[Ktm.Fk_SplitPayment], false),
                RachunekNazwaBanku = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NazwaBankuNaPodmiocie]),
                RachunekNumerKonta = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NumerKontaNaPodmiocie]),
                RachunekNumerKontaVAT = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_NumerKontaVatNaPodmiocie]),
                RachunekSWIFT = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_SwiftNaPodmiocie]),
                JpkKodyGTU = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_IdJpkKodGtu]),
                JpkKodyProcedur = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_IdJpkKodProcedur]),
                ProceduraOSS = DataGettingHelper.ToBool(row[Ktm.ProceduraOSS], false),
                ZwolnieniePodstawa = DataGettingHelper.ToInt(row[Ktm.Fk_Korekta_Fk_Korekta_ZwolnieniePodstawaInt], 0),
                ZwolnienieTytul = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_Fk_Korekta_ZwolnienieTytul]),
                Oznaczenie = DataGettingHelper.ToString(row[Ktm.Fk_Korekta_Fk_Korekta_Oznaczenie]),
                MapowaniaTransakcjiKSeF = DataGettingHelper.ToString(row[Ktm.MapowaniaKSeF]),               

                KSeFReferenceNumber = DataGettingHelper.ToString(row[Ktm.NumerZewnetrznyKSeF1]),
                KSeFCustomReferenceNumber = DataGettingHelper.ToString(row[Ktm.NumerWewnetrznyKSeF]),
                KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row[Ktm.DataWystawieniaKSeF]),
                UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row[Ktm.DokumentUtworzonyKSeF], false),
                KSeFVerificationHash = DataGettingHelper.ToString(row[Ktm.KodQR1Zawartosc1]),
                KSeFTargetApiUrl = DataGettingHelper.ToString(row[Ktm.KSeFApiURL]),
                KSeFStatus = DataGettingHelper.ToString(row[Ktm.KSeFStatus]),
                FakturaDoParagonu = DataGettingHelper.ToBool(row[Ktm.FakturaDoParagonu], false),
                TypSkutkuKorekty = DataGettingHelper.ToEnumFromInt<TypSkutkuKorekty>(row[Ktm.KorektaTypSkutku]),
                RodzajKorygowanegoDokumentu = DataGettingHelper.ToEnumFromInt<RodzajKorygowanegoDokumentu>(row[Ktm.RodzajKorygowanegoDokumentu]),
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[Ktm.PK_GuidLiniiNumeracji])
            };
        }
        catch (Exception ex)
        {
            // Passes the failing row and the original exception to
            // RowConversionException.GetException and throws what it returns, so the reported
            // error carries the row that could not be converted.
            throw RowConversionException.GetException(row, ex);
        }
    }

    /// <summary>
    /// Copies every persisted member into an existing row. ID is the one member UtworzDokument
    /// reads that is not written here, so the row's ID column keeps its current value. Both korekta
    /// and row must be non-null, because the first assignment dereferences both.
    /// </summary>
    public static void WriteRow(CKorektaSprzedazy korekta, DataRow row)
    {
        row[Ktm.Guid] = korekta.Guid;
        row[Ktm.IdPodmiotu] = korekta.IDPodmiotu;
        row[Ktm.IdKontrahenta] = korekta.IDKontrahenta;
        // Nullable members go through ToNullableDatabase, while the non-nullable IDs on the
        // surrounding lines are assigned as they are.
        row[Ktm.IdOdbiorcy] = DataGettingHelper.ToNullableDatabase(korekta.IDOdbiorcy);
        row[Ktm.IdKasy] = korekta.IDKasy;
        
        row[Ktm.Fk_Korekta_DoFaId] = DataGettingHelper.ToNullableDatabase(korekta.IDFakturyDoKorekty);
        row[Ktm.Fk_Korekta_DoFaMarzaID] = DataGettingHelper.ToNullableDatabase(korekta.IDFakturyMarzaDoKorekty);
        row[Ktm.Fk_Korekta_DoRaId] = DataGettingHelper.ToNullableDatabase(korekta.IDRachunkuDoKorekty);
        row[Ktm.Fk_Korekta_DoZaliczkaId] = DataGettingHelper.ToNullableDatabase(korekta.IDZaliczkiDoKorekty);
        row[Ktm.IdFakturyKoncowejDowodow] = DataGettingHelper.ToNullableDatabase(korekta.IDKoncowejDoKorekty);
        row[Ktm.Fk_Korekta_ZamowienieGuid] = DataGettingHelper.ToNullableDatabase(korekta.GuidZamowienia);
        row[Ktm.IdFlagi] = DataGettingHelper.ToNullableDatabase(korekta.IDFlagi);
        row[Ktm.SzablonID] = korekta.SzablonID;
        row[Ktm.SzablonEtykietID] = korekta.SzablonEtykietID;
        row[Ktm.Fk_Korekta_NrDokumentu] = korekta.NrDokumentu;
        row[Ktm.NrOstatniGMR] = korekta.NrOstatniGMR;
        row[Ktm.Fk_Korekta_FormatNumeru] = korekta.FormatNumeru;
        row[Ktm.Fk_Korekta_Tytul] = korekta.Tytul;
        row[Ktm.Fk_Korekta_OryginalNumer] = korekta.OryginalNumer;
        row[Ktm.Fk_Korekta_OryginalNumerKSeF] = korekta.OryginalNumerKSeF;
        row[Ktm.Fk_Korekta_OryginalData] = korekta.OryginalData;
        row[Ktm.Fk_Korekta_SprzedawcaNazwa] = korekta.SprzedawcaNazwa;
        row[Ktm.Fk_Korekta_SprzedawcaAdres] = korekta.SprzedawcaAdres;
        row[Ktm.Fk_Korekta_SprzedawcaNIP] = korekta.SprzedawcaNIP;
        row[Ktm.Fk_Korekta_NabywcaNazwa] = korekta.NabywcaNazwa;
        row[Ktm.Fk_Korekta_NabywcaAdres] = korekta.NabywcaAdres;
        row[Ktm.Fk_Korekta_NabywcaNIP] = korekta.NabywcaNIP;
        row[Ktm.Fk_Korekta_OdbiorcaNazwa] = korekta.OdbiorcaNazwa;
        row[Ktm.Fk_Korekta_OdbiorcaAdres] = korekta.OdbiorcaAdres;
        row[Ktm.Fk_Korekta_OdbiorcaNIP] = korekta.OdbiorcaNIP;
        row[Ktm.Fk_Korekta_MiejsceWystawienia] = korekta.MiejsceWystawienia;
        row[Ktm.Fk_Korekta_DokumentWystawil] = korekta.DokumentWystawil;
        row[Ktm.Fk_Korekta_DokumentOdebral] = korekta.DokumentOdebral;
        row[Ktm.Fk_Korekta_DataWystawienia] = korekta.DataWystawienia;
        row[Ktm.Fk_Korekta_DataSprzedazy] = DataGettingHelper.ToNullableDatabase(korekta.DataSprzedazy);
        row[Ktm.Fk_Korekta_DataTerminuZaplaty] = korekta.DataTerminZaplaty;
        // Each of the three dates is also stored as an integer from DateTimeHelper.ToInt in its
        // own column. UtworzDokument never reads these, so they stay in step with the DateTime
        // columns only because every call to WriteRow recomputes them.
        row[Ktm.Fk_Korekta_DataWystawienia_Int] = DateTimeHelper.ToInt(korekta.DataWystawienia);
        row[Ktm.Fk_Korekta_DataSprzedazy_Int] = DateTimeHelper.ToInt(korekta.DataSprzedazy);
        row[Ktm.Fk_Korekta_DataTerminuZaplaty_Int] = DateTimeHelper.ToInt(korekta.DataTerminZaplaty);
        row[Ktm.Fk_Korekta_SposobZaplaty] = korekta.SposobZaplaty;
        row[Ktm.Fk_Korekta_Informacje] = korekta.Informacje;
        row[Ktm.Fk_Korekta_NumerKonta] = korekta.NumerKonta;
        row[Ktm.Fk_Korekta_WalutaSymbolOryginal] = korekta.WalutaSymbolOryginal;
        row[Ktm.Fk_Korekta_WalutaSymbolKorekty] = korekta.WalutaSymbolKorekta;
        row[Ktm.Fk_Korekta_WalutaKursOryginal] = korekta.WalutaKursOryginal;
        row[Ktm.Fk_Korekta_WalutaKursKorekty] = korekta.WalutaKursKorekta;
        row[Ktm.Fk_Korekta_WalutaInfoOryginal] = korekta.WalutaInfoOryginal;
        row[Ktm.Fk_Korekta_WalutaInfoKorekty] = korekta.WalutaInfoKorekta;
        // These four flags are written as 1 or 0 rather than as bool; for example,
        // LiczOdCenBruttoKorekta = true stores 1. UtworzDokument reads them through ToBool, just
        // like the columns written as bool.
        row[Ktm.Fk_Korekta_LiczOdCenBruttoOryginal] = korekta.LiczOdCenBruttoOryginal ? 1 : 0;
        row[Ktm.Fk_Korekta_LiczOdCenBruttoKorekty] = korekta.LiczOdCenBruttoKorekta ? 1 : 0;
        row[Ktm.Fk_Korekta_LiczOdCenBruttoOryginalZam] = korekta.LiczOdCenBruttoOryginalZamowienia ? 1 : 0;
        row[Ktm.Fk_Korekta_LiczOdCenBruttoKorektyZam] = korekta.LiczOdCenBruttoKorektaZamowienia ? 1 : 0;
        // Enums are stored by their numeric value, mirroring ToEnumFromInt in UtworzDokument.
        row[Ktm.Fk_Korekta_SposobLiczeniOryginaluZal] = (int)korekta.SposobLiczeniaOryginalZaliczki;
        row[Ktm.Fk_Korekta_SposobLiczeniKorektyZal] = (int)korekta.SposobLiczeniaKorektaZaliczki;
        row[Ktm.Fk_Korekta_WartoscNetto] = korekta.WartoscNetto;
        row[Ktm.Fk_Korekta_WartoscBrutto] = korekta.WartoscBrutto;
        row[Ktm.Fk_Korekta_WartoscZaplacona] = korekta.WartoscZaplacona;
        row[Ktm.Fk_Korekta_PozostaloDoZaplaty] = korekta.PozostaloDoZaplaty;
        // The cast to object is what lets ?? yield DBNull.Value. A null IDAutoKP boxes to null, so
        // the row gets DBNull.Value, while a value of 15 is stored as a boxed 15.
        row[Ktm.Fk_Korekta_AutoKpId] = (object)korekta.IDAutoKP ?? DBNull.Value;
        row[Ktm.IdAutoKW] = (object)korekta.IDAutoKW ?? DBNull.Value;
        row[Ktm.Fk_Korekta_StanZaplaty] = korekta.StanZaplaty;
        row[Ktm.Fk_Korekta_Drukowana] = korekta.DokumentWydrukowany;
        row[Ktm.Fk_Korekta_Zamknieta] = korekta.DokumentZamkniety;
        row[Ktm.Fk_Korekta_Zaplacona] = korekta.DokumentZaplacony;
        row[Ktm.Fk_Korekta_WyslanaMailem] = korekta.DokumentWyslanyMailem;
        // DokumentWyslanyPoczta pairs with the WyslanaSms column both here and in UtworzDokument,
        // so changing the mapping means editing both methods.
        row[Ktm.Fk_Korekta_WyslanaSms] = korekta.DokumentWyslanyPoczta;
        row[Ktm.Fk_Korekta_Usuniety] = korekta.Usuniety;
        row[Ktm.Fk_Korekta_DC_User_ID] = korekta.DCUserID;
        row[Ktm.Fk_Korekta_DC_User] = korekta.DCUserName;
        row[Ktm.Fk_Korekta_Fk_Korekta_DC] = korekta.DCDate;
        row[Ktm.Fk_Korekta_DM_User_ID] = korekta.DMUserID;
        row[Ktm.Fk_Korekta_DM_User] = korekta.DMUserName;
        row[Ktm.Fk_Korekta_Fk_Korekta_DM] = korekta.DMDate;
        row[Ktm.Fk_SplitPayment] = korekta.SplitPayment;
        row[Ktm.Fk_Korekta_NazwaBankuNaPodmiocie] = korekta.RachunekNazwaBanku;
        row[Ktm.Fk_Korekta_NumerKontaNaPodmiocie] = korekta.RachunekNumerKonta;
        row[Ktm.Fk_Korekta_NumerKontaVatNaPodmiocie] = korekta.RachunekNumerKontaVAT;
        row[Ktm.Fk_Korekta_SwiftNaPodmiocie] = korekta.RachunekSWIFT;
        row[Ktm.Fk_Korekta_IdJpkKodGtu] = korekta.JpkKodyGTU;
        row[Ktm.Fk_Korekta_IdJpkKodProcedur] = korekta.JpkKodyProcedur;
        row[Ktm.ProceduraOSS] = korekta.ProceduraOSS;
        row[Ktm.Fk_Korekta_Fk_Korekta_ZwolnieniePodstawaInt] = korekta.ZwolnieniePodstawa;
        row[Ktm.Fk_Korekta_Fk_Korekta_ZwolnienieTytul] = korekta.ZwolnienieTytul;
        row[Ktm.Fk_Korekta_Fk_Korekta_Oznaczenie] = korekta.Oznaczenie;
        // KSeF reference numbers, status and URL are copied as strings without checks;
        // KSeFVerificationHash is kept in the KodQR1Zawartosc1 column in both directions.
        row[Ktm.NumerZewnetrznyKSeF1] = korekta.KSeFReferenceNumber;
        row[Ktm.NumerWewnetrznyKSeF] = korekta.KSeFCustomReferenceNumber;
        // A missing KSeF issue date becomes DBNull.Value; a set one is stored as its DateTime
        // value.
        row[Ktm.DataWystawieniaKSeF] = korekta.KSeFDataWystawienia.HasValue ? korekta.KSeFDataWystawienia.Value : DBNull.Value;
        row[Ktm.MapowaniaKSeF] = korekta.MapowaniaTransakcjiKSeF;
        row[Ktm.KorektaTypSkutku] = (int)korekta.TypSkutkuKorekty;
        row[Ktm.RodzajKorygowanegoDokumentu] = (int)korekta.RodzajKorygowanegoDokumentu;
        row[Ktm.FakturaDoParagonu] = korekta.FakturaDoParagonu;
        row[Ktm.DokumentUtworzonyKSeF] = korekta.UtworzonyDokumentKSeF;
        row[Ktm.KodQR1Zawartosc1] = korekta.KSeFVerificationHash;
        row[Ktm.KSeFApiURL] = korekta.KSeFTargetApiUrl;
        row[Ktm.KSeFStatus] = korekta.KSeFStatus;
        // Like every assignment in this method, this changes only the in-memory DataRow; sending
        // the row to the database is left to the caller.
        row[Ktm.PK_GuidLiniiNumeracji] = korekta.GuidLiniiNumeracji;
    }

    /// <summary>
    /// Builds numbering options for the sales-correction numbering kind from IDPodmiotu,
    /// GuidLiniiNumeracji and the given settings. On a fresh instance IDPodmiotu is still -1 and
    /// the constructor leaves GuidLiniiNumeracji unset, so set both, by loading or by hand, before
    /// calling.
    /// </summary>
    public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
    {
        return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.KorektaSprzedazy, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
    }
}
