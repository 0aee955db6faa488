/*
 * Converts a correction document of kind RodzajDokumentu.KorektaFakturyZakupu between a DataRow of
 * its table and an in-memory object, and builds numbering options for it. UtworzDokument reads
 * every mapped column through DataGettingHelper into a new object. WriteRow copies the object's
 * values back into a row and also writes two derived integer date columns that are never read
 * back. The constructor's defaults (-1 IDs, a fresh Guid, the document kind) are the starting
 * state, and the row-loading initializer overwrites most of them. Several columns map to
 * properties with different names, so the read and write methods must be changed together.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using System;
    using System.Data;
          
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Models;

    /// <summary>
    /// Zapewnia dostęp do danych na temat korekta w bazie danych.
    /// </summary>
    public class CKorektaZakupu : IdentifiableEntity, IDokument, IDokumentNumerowany, IDokumentNabywca, IDokumentSprzedawca, INrDokumentu, IDokumentKupnaSprzedazy, ISzablonEtykiet, IOznaczeniaJPK
    {
        #region Metody/Konstruktory

        /// <summary>
        /// Tworzy nową instancję klasy.
        /// </summary>
        public CKorektaZakupu()

        {
            // The kind and its short code are set only here. UtworzDokument never reads them from
            // a row, so objects loaded from the database carry these same values.
            this.RodzajDokumentu = RodzajDokumentu.KorektaFakturyZakupu;
            this.RodzajDokumentuSkrot = M.nameof(Skróty.KFS);
            // IDKontrahenta, IDPodmiotu and IDKasy are plain ints, so -1 is their starting value
            // until a row or the caller sets them. IDOdbiorcy and IDFakturyDoKorekty are int? and
            // start as null instead.
            this.IDKontrahenta = -1;
            // The null is kept until set. WriteRow turns it into DBNull.Value in the
            // FakturaDoKorektyID column.
            this.IDFakturyDoKorekty = null;
            this.IDPodmiotu = -1;
            this.IDKasy = -1;
            // Each new object gets its own Guid. UtworzDokument then replaces it with the stored
            // Guid column, because object-initializer assignments run after this constructor body.
            this.Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Tworzy nowy obiekt i wypełnia dane na podstawie wiersza z tabeli.
        /// </summary>
        /// <param name="row">Wiersz tabeli z danymi korekta</param>
        /// <returns>nowo utworzony obiekt</returns>
        /// <exception cref="BaseClasses.RowConversionException">Błąd konwersji danych</exception>
        public static CKorektaZakupu UtworzDokument(DataRow row)
        {
            // Any exception from a column lookup or a conversion is caught below and rethrown with
            // the row attached. For example, a column name absent from the row's table makes the
            // DataRow indexer throw.
            try
            {
                // This initializer runs after the parameterless constructor, so each property
                // listed overwrites its default. RodzajDokumentu and RodzajDokumentuSkrot are not
                // read and keep the constructor's values. Some pairs differ in name:
                // KorektaOdbiorca fills IDOdbiorcy, KorektaZatwierdzona fills DokumentWydrukowany,
                // KorektaZaplaconaKontrahentowi fills the int StanZaplaty, and
                // SzablonDokumentuKorektaGraficznyID fills SzablonEtykietID. ID comes from
                // KorektaID, and nullable columns are read with ToNullableInt.
                return new CKorektaZakupu()

                {
                    Guid = DataGettingHelper.ToGuid(row[M.nameof(Kolumny.Guid)]),
                    ID = DataGettingHelper.ToInt(row[M.nameof(Kolumny.KorektaID)]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[M.nameof(Kolumny.PodmiotID)]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[M.nameof(Kolumny.KontrahentID)]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row[M.nameof(Kolumny.KorektaOdbiorca)]),
                    IDKasy = DataGettingHelper.ToInt(row[M.nameof(Kolumny.KasaID)]),
                    IDFakturyDoKorekty = DataGettingHelper.ToNullableInt(row[M.nameof(Kolumny.FakturaDoKorektyID)]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[M.nameof(Kolumny.RodzajDokumentuFlagaID)]),
                    SzablonID = DataGettingHelper.ToInt(row[M.nameof(Kolumny.SzablonDokumentuKorektaID)], 0),
                    SzablonEtykietID = DataGettingHelper.ToInt(row[M.nameof(Kolumny.SzablonDokumentuKorektaGraficznyID)], 0),
                    NrDokumentu = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNumer)]),
                    Tytul = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaTytul)]),
                    NrKorektySprzedawcy = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNumerKontrahenta)]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row[M.nameof(Kolumny.RodzajDokumentuGMR)], 0),
                    FormatNumeru = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaFormatNumeru)]),
                    OryginalNumer = DataGettingHelper.ToString(row[M.nameof(Kolumny.FakturaDoKorektyNumer)]),
                    OryginalData = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.FakturaDoKorektyData)]),
                    SprzedawcaNazwa = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaSprzedawcaNazwa)]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaSprzedawcaAdres)]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaSprzedawcaNIP)]),
                    NabywcaNazwa = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNabywcaNazwa)]),
                    NabywcaAdres = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNabywcaAdres)]),
                    NabywcaNIP = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNabywcaNIP)]),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaOdbiorcaNazwa)]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaOdbiorcaAdres)]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaOdbiorcaNIP)]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaMiejsceWystawienia)]),
                    DokumentWystawil = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaDokumentWystawil)]),
                    DokumentOdebral = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaDokumentOdebral)]),
                    DataWystawienia = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.KorektaDataWystawienia)]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.KorektaDataSprzedazy)]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.KorektaTerminPlatnosci)]),
                    SposobZaplaty = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaSposobZaplaty)]),
                    Informacje = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaInformacje)]),
                    NumerKonta = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaNumerKonta)]),
                    WalutaSymbolOryginal = DataGettingHelper.ToString(row[M.nameof(Kolumny.FakturaDoKorektyWalutaSymbol)]),
                    WalutaSymbolKorekta = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaWalutaSymbol)]),
                    WalutaKursOryginal = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.FakturaDoKorektyWalutaKurs)], 1, 6),
                    WalutaKursKorekta = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.KorektaWalutaKurs)], 1, 6),
                    WalutaInfoOryginal = DataGettingHelper.ToString(row[M.nameof(Kolumny.FakturaDoKorektyWalutaInfo)]),
                    WalutaInfoKorekta = DataGettingHelper.ToString(row[M.nameof(Kolumny.KorektaWalutaInfo)]),
                    LiczOdCenBruttoOryginal = DataGettingHelper.ToBool(row[M.nameof(Kolumny.FakturaDoKorektyLicz)], false),
                    LiczOdCenBruttoKorekta = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaLicz)], false),
                    WartoscNetto = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.KorektaWartoscNetto)]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.KorektaWartoscBrutto)]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.KorektaWartoscZaplacona)]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[M.nameof(Kolumny.KorektaPozostaloDoZaplaty)]),
                    IDAutoKP = DataGettingHelper.ToNullableInt(row[M.nameof(Kolumny.KPAutoID)]),
                    IDAutoKW = DataGettingHelper.ToNullableInt(row[M.nameof(Kolumny.KWAutoID)]),
                    StanZaplaty = DataGettingHelper.ToInt(row[M.nameof(Kolumny.KorektaZaplaconaKontrahentowi)]),
                    DokumentWydrukowany = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaZatwierdzona)]),
                    DokumentZamkniety = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaZamknieta)]),
                    DokumentZaplacony = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaZaplacona)]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaWyslanaMailem)], false),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[M.nameof(Kolumny.KorektaWyslanaPoczta)], false),
                    Usuniety = DataGettingHelper.ToBool(row[M.nameof(Kolumny.Usuniety)]),
                    DCUserID = DataGettingHelper.ToInt(row[M.nameof(Kolumny.UzytkownikDCID)]),
                    DCUserName = DataGettingHelper.ToString(row[M.nameof(Kolumny.UzytkownikDCNazwa)]),
                    DCDate = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.KorektaDataDodania)]),
                    DMUserID = DataGettingHelper.ToInt(row[M.nameof(Kolumny.UzytkownikDMID)]),
                    DMUserName = DataGettingHelper.ToString(row[M.nameof(Kolumny.UzytkownikDMNazwa)]),
                    DMDate = DataGettingHelper.ToDateTime(row[M.nameof(Kolumny.KorektaDataModyfikacji)]),
                    SplitPayment = DataGettingHelper.ToBool(row[M.nameof(Kolumny.SplitPayment)], false),
                    JpkKodyGTU = DataGettingHelper.ToString(row[M.nameof(Kolumny.JpkKodyGTU)]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[M.nameof(Kolumny.JpkKodyProcedur)]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[M.nameof(Kolumny.LiniaNumeracjiGuid)])
                };
            }
            catch (Exception blad)
            {
                // The exception that RowConversionException.GetException returns for the row and
                // the original error is thrown here. A caller therefore never receives a partly
                // filled object.
                throw BaseClasses.RowConversionException.GetException(row, blad);
            }

        }

        /// <summary>
        /// Uzupełnia wiersz bazy danych danymi z obiektu korekta.
        /// </summary>
        /// <param name="korekta">Obiekt korekta</param>
        /// <param name="row">Wiersz tabeli z danymi korekta</param>
        public static void WriteRow(CKorektaZakupu korekta, DataRow row)
        {
            // Writes back every property that UtworzDokument reads except ID. KorektaID is not
            // assigned, so the row keeps the key it already has. Column-to-property pairs must
            // mirror the read side, or a save followed by a reload will move values between
            // properties.
            row[M.nameof(Kolumny.Guid)] = korekta.Guid;
            row[M.nameof(Kolumny.PodmiotID)] = korekta.IDPodmiotu;
            row[M.nameof(Kolumny.KontrahentID)] = korekta.IDKontrahenta;
            // IDOdbiorcy is an int? stored in the KorektaOdbiorca column, and it is converted by
            // DataGettingHelper.ToNullableDatabase rather than assigned directly.
            row[M.nameof(Kolumny.KorektaOdbiorca)] = DataGettingHelper.ToNullableDatabase(korekta.IDOdbiorcy);
            row[M.nameof(Kolumny.KasaID)] = korekta.IDKasy;
            // The cast to object gives both branches of the conditional a common type, since int
            // and DBNull have none. A missing ID is stored as DBNull.Value, so a correction made
            // by the constructor writes DBNull here.
            row[M.nameof(Kolumny.FakturaDoKorektyID)] = korekta.IDFakturyDoKorekty.HasValue ? (object)korekta.IDFakturyDoKorekty.Value : DBNull.Value;
            row[M.nameof(Kolumny.RodzajDokumentuFlagaID)] = korekta.IDFlagi.HasValue ? (object)korekta.IDFlagi.Value : DBNull.Value;
            // Both template IDs are written as plain ints. UtworzDokument reads both of their
            // columns with an extra 0 argument.
            row[M.nameof(Kolumny.SzablonDokumentuKorektaID)] = korekta.SzablonID;
            row[M.nameof(Kolumny.SzablonDokumentuKorektaGraficznyID)] = korekta.SzablonEtykietID;
            // NrDokumentu lands in KorektaNumer. The separate NrKorektySprzedawcy goes to
            // KorektaNumerKontrahenta on the next line.
            row[M.nameof(Kolumny.KorektaNumer)] = korekta.NrDokumentu;
            row[M.nameof(Kolumny.KorektaNumerKontrahenta)] = korekta.NrKorektySprzedawcy;
            // NrOstatniGMR is a long and round-trips through the RodzajDokumentuGMR column.
            row[M.nameof(Kolumny.RodzajDokumentuGMR)] = korekta.NrOstatniGMR;
            row[M.nameof(Kolumny.KorektaFormatNumeru)] = korekta.FormatNumeru;
            row[M.nameof(Kolumny.KorektaTytul)] = korekta.Tytul;
            row[M.nameof(Kolumny.FakturaDoKorektyNumer)] = korekta.OryginalNumer;
            // The corrected invoice's number and date are stored in the correction's own row, next
            // to its ID.
            row[M.nameof(Kolumny.FakturaDoKorektyData)] = korekta.OryginalData;
            row[M.nameof(Kolumny.KorektaSprzedawcaNazwa)] = korekta.SprzedawcaNazwa;
            row[M.nameof(Kolumny.KorektaSprzedawcaAdres)] = korekta.SprzedawcaAdres;
            row[M.nameof(Kolumny.KorektaSprzedawcaNIP)] = korekta.SprzedawcaNIP;
            row[M.nameof(Kolumny.KorektaNabywcaNazwa)] = korekta.NabywcaNazwa;
            row[M.nameof(Kolumny.KorektaNabywcaAdres)] = korekta.NabywcaAdres;
            row[M.nameof(Kolumny.KorektaNabywcaNIP)] = korekta.NabywcaNIP;
            row[M.nameof(Kolumny.KorektaOdbiorcaNazwa)] = korekta.OdbiorcaNazwa;
            row[M.nameof(Kolumny.KorektaOdbiorcaAdres)] = korekta.OdbiorcaAdres;
            row[M.nameof(Kolumny.KorektaOdbiorcaNIP)] = korekta.OdbiorcaNIP;
            row[M.nameof(Kolumny.KorektaMiejsceWystawienia)] = korekta.MiejsceWystawienia;
            row[M.nameof(Kolumny.KorektaDokumentWystawil)] = korekta.DokumentWystawil;
            row[M.nameof(Kolumny.KorektaDokumentOdebral)] = korekta.DokumentOdebral;
            // These three DateTime values are written as they are. The same dates feed the derived
            // columns written just below.
            row[M.nameof(Kolumny.KorektaDataWystawienia)] = korekta.DataWystawienia;
            row[M.nameof(Kolumny.KorektaDataSprzedazy)] = korekta.DataSprzedazy;
            row[M.nameof(Kolumny.KorektaTerminPlatnosci)] = korekta.DataTerminZaplaty;
            // The _Konwertowana and _Konwertowany columns are recomputed from DataWystawienia and
            // DataTerminZaplaty through DateTimeHelper.ToInt on every write. UtworzDokument never
            // reads them, so a date changed on the object reaches these columns only when WriteRow
            // runs again.
            row[M.nameof(Kolumny.KorektaDataWystawienia_Konwertowana)] = DateTimeHelper.ToInt(korekta.DataWystawienia);
            row[M.nameof(Kolumny.KorektaTerminPlatnosci_Konwertowany)] = DateTimeHelper.ToInt(korekta.DataTerminZaplaty);
            // KorektaPomocnikaDataUsuwania is reset to 0 on every write, whatever Usuniety holds
            // and whatever value the row had before.
            row[M.nameof(Kolumny.KorektaPomocnikaDataUsuwania)] = 0;
            row[M.nameof(Kolumny.KorektaSposobZaplaty)] = korekta.SposobZaplaty;
            row[M.nameof(Kolumny.KorektaInformacje)] = korekta.Informacje;
            row[M.nameof(Kolumny.KorektaNumerKonta)] = korekta.NumerKonta;
            // Currency data for the original invoice and for the correction are kept side by side.
            // The WalutaSymbol, WalutaKurs and WalutaInfo aliases at the end of the class refer
            // only to the correction side.
            row[M.nameof(Kolumny.FakturaDoKorektyWalutaSymbol)] = korekta.WalutaSymbolOryginal;
            row[M.nameof(Kolumny.KorektaWalutaSymbol)] = korekta.WalutaSymbolKorekta;
            row[M.nameof(Kolumny.FakturaDoKorektyWalutaKurs)] = korekta.WalutaKursOryginal;
            row[M.nameof(Kolumny.KorektaWalutaKurs)] = korekta.WalutaKursKorekta;
            row[M.nameof(Kolumny.FakturaDoKorektyWalutaInfo)] = korekta.WalutaInfoOryginal;
            row[M.nameof(Kolumny.KorektaWalutaInfo)] = korekta.WalutaInfoKorekta;
            // Only these two flags are written as 1/0 ints, while the other bool properties below
            // are assigned as bool values. UtworzDokument reads both forms with ToBool.
            row[M.nameof(Kolumny.FakturaDoKorektyLicz)] = korekta.LiczOdCenBruttoOryginal ? 1 : 0;
            row[M.nameof(Kolumny.KorektaLicz)] = korekta.LiczOdCenBruttoKorekta ? 1 : 0;
            row[M.nameof(Kolumny.KorektaWartoscNetto)] = korekta.WartoscNetto;
            row[M.nameof(Kolumny.KorektaWartoscBrutto)] = korekta.WartoscBrutto;
            row[M.nameof(Kolumny.KorektaWartoscZaplacona)] = korekta.WartoscZaplacona;
            row[M.nameof(Kolumny.KorektaPozostaloDoZaplaty)] = korekta.PozostaloDoZaplaty;
            // Boxing an int? that has no value gives a null reference, so ?? substitutes
            // DBNull.Value. With a value, the boxed int is written; for example, IDAutoKP = 42
            // stores 42.
            row[M.nameof(Kolumny.KPAutoID)] = (object)korekta.IDAutoKP ?? DBNull.Value;
            row[M.nameof(Kolumny.KWAutoID)] = (object)korekta.IDAutoKW ?? DBNull.Value;
            // StanZaplaty is an int kept in KorektaZaplaconaKontrahentowi. It is separate from the
            // bool DokumentZaplacony, which is written to KorektaZaplacona two lines below.
            row[M.nameof(Kolumny.KorektaZaplaconaKontrahentowi)] = korekta.StanZaplaty;
            // DokumentWydrukowany is the property behind the KorektaZatwierdzona column. Keep this
            // pair matched with the read side.
            row[M.nameof(Kolumny.KorektaZatwierdzona)] = korekta.DokumentWydrukowany;
            row[M.nameof(Kolumny.KorektaZamknieta)] = korekta.DokumentZamkniety;
            row[M.nameof(Kolumny.KorektaZaplacona)] = korekta.DokumentZaplacony;
            row[M.nameof(Kolumny.KorektaWyslanaMailem)] = korekta.DokumentWyslanyMailem;
            row[M.nameof(Kolumny.KorektaWyslanaPoczta)] = korekta.DokumentWyslanyPoczta;
            row[M.nameof(Kolumny.Usuniety)] = korekta.Usuniety;
            // DC fields pair with KorektaDataDodania and DM fields with KorektaDataModyfikacji.
            // WriteRow copies them and never sets them itself, so any new modification user or
            // date must already be on the object before saving.
            row[M.nameof(Kolumny.UzytkownikDCID)] = korekta.DCUserID;
            row[M.nameof(Kolumny.UzytkownikDCNazwa)] = korekta.DCUserName;
            row[M.nameof(Kolumny.KorektaDataDodania)] = korekta.DCDate;
            row[M.nameof(Kolumny.UzytkownikDMID)] = korekta.DMUserID;
            row[M.nameof(Kolumny.UzytkownikDMNazwa)] = korekta.DMUserName;
            row[M.nameof(Kolumny.KorektaDataModyfikacji)] = korekta.DMDate;
            // SplitPayment and the two JPK code strings are copied unchanged, and the code lists
            // are not checked here.
            row[M.nameof(Kolumny.SplitPayment)] = korekta.SplitPayment;
            row[M.nameof(Kolumny.JpkKodyGTU)] = korekta.JpkKodyGTU;
            row[M.nameof(Kolumny.JpkKodyProcedur)] = korekta.JpkKodyProcedur;
            // The stored numbering-line Guid is the same value DajOpcjeNumeracji uses. A reloaded
            // document therefore builds its options from the same line, given the same IDPodmiotu
            // and settings.
            row[M.nameof(Kolumny.LiniaNumeracjiGuid)] = korekta.GuidLiniiNumeracji;

        }

        /// <summary>
        /// Builds numbering options for the KorektaFakturyZakupu numbered-document kind from
        /// IDPodmiotu and GuidLiniiNumeracji. Both should be set, from a row or by the caller,
        /// before calling, because an object made by the constructor still has IDPodmiotu = -1.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.KorektaFakturyZakupu, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
        #endregion

        #region Pola

        private DateTime dataTerminZaplaty;

        private DateTime dCDate;

        private int dCUserID;

        private string dCUserName;

        private DateTime dMDate;

        private int dMUserID;

        private string dMUserName;

        private string dokumentOdebral;

        /// <summary>
        /// Backs DokumentWydrukowany, which is persisted in the KorektaZatwierdzona column.
        /// </summary>
        private bool dokumentWydrukowany;

        private bool dokumentWyslanyMailem;

        private bool dokumentWyslanyPoczta;

        private string dokumentWystawil;

        private bool dokumentZamkniety;

        private bool dokumentZaplacony;

        private string formatNumeru;

        /// <summary>
        /// iDAutoKP and iDAutoKW are nullable. A null is written as DBNull.Value through ?? and is
        /// read back with ToNullableInt.
        /// </summary>
        private int? iDAutoKP;

        private int? iDAutoKW;

        /// <summary>
        /// The constructor sets it to null. It is stored in FakturaDoKorektyID, with DBNull
        /// standing for null.
        /// </summary>
        private int? iDFakturyDoKorekty;

        /// <summary>
        /// Read from RodzajDokumentuFlagaID and written back with the same HasValue/DBNull
        /// conditional as iDFakturyDoKorekty.
        /// </summary>
        private int? iDFlagi;

        /// <summary>
        /// Non-nullable, so the constructor starts it at -1 rather than null. It is stored in
        /// KasaID.
        /// </summary>
        private int iDKasy;

        private int iDKontrahenta;

        private int? iDKorektyDoKorekty;

        /// <summary>
        /// Nullable, unlike iDKontrahenta. Its column is named KorektaOdbiorca, not after an ID.
        /// </summary>
        private int? iDOdbiorcy;

        private string informacje;

        /// <summary>
        /// Both brutto flags, this one and liczOdCenBruttoOryginal, are stored as 1/0 in
        /// KorektaLicz and FakturaDoKorektyLicz.
        /// </summary>
        private bool liczOdCenBruttoKorekta;

        private bool liczOdCenBruttoOryginal;

        private string miejsceWystawienia;

        private string nrKorektySprzedawcy;

        private string numerKonta;

        private string odbiorcaAdres;

        private string odbiorcaNazwa;

        private string odbiorcaNIP;

        private DateTime oryginalData;

        private string oryginalNumer;

        private decimal pozostaloDoZaplaty;

        private string sposobZaplaty;

        /// <summary>
        /// An integer state read from and written to KorektaZaplaconaKontrahentowi. Nothing in this
        /// class ties it to dokumentZaplacony.
        /// </summary>
        private int stanZaplaty;

        private int szablonID;

        private string tytul;

        private bool usuniety;

        private string walutaInfoKorekta;

        private string walutaInfoOryginal;

        /// <summary>
        /// The correction-side exchange rate. It is also reached through the WalutaKurs alias, so
        /// assigning either one changes this field.
        /// </summary>
        private decimal walutaKursKorekta;

        /// <summary>
        /// The corrected invoice's rate, read from FakturaDoKorektyWalutaKurs with the same extra
        /// arguments (1, 6) as the correction rate.
        /// </summary>
        private decimal walutaKursOryginal;

        private string walutaSymbolKorekta;

        private string walutaSymbolOryginal;

        private decimal wartoscBrutto;

        private decimal wartoscNetto;

        private decimal wartoscZaplacona;

        private bool splitPayment;

        private string jpkKodyGTU;

        private string jpkKodyProcedur;

        /// <summary>
        /// The numbering-line key. It is read from and written to LiniaNumeracjiGuid and passed to
        /// OpcjeNumeracji.UtworzDlaDokumentu.
        /// </summary>
        private Guid guidLiniiNumeracji;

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

        public DateTime DCDate
        {
            get
            {
                return this.dCDate;
            }

            set
            {
                this.dCDate = value;
            }
        }

        public int DCUserID
        {
            get
            {
                return this.dCUserID;
            }

            set
            {
                this.dCUserID = value;
            }
        }

        public string DCUserName
        {
            get
            {
                return this.dCUserName;
            }

            set
            {
                this.dCUserName = value;
            }
        }

        public DateTime DMDate
        {
            get
            {
                return this.dMDate;
            }

            set
            {
                this.dMDate = value;
            }
        }

        public int DMUserID
        {
            get
            {
                return this.dMUserID;
            }

            set
            {
                this.dMUserID = value;
            }
        }

        public string DMUserName
        {
            get
            {
                return this.dMUserName;
            }

            set
            {
                this.dMUserName = value;
            }
        }

        public string DokumentOdebral
        {
            get
            {
                return this.dokumentOdebral;
            }

            set
            {
                this.dokumentOdebral = value;
            }
        }

        public bool DokumentWydrukowany
        {
            get
            {
                return this.dokumentWydrukowany;
            }

            set
            {
                this.dokumentWydrukowany = value;
            }
        }

        public bool DokumentWyslanyMailem
        {
            get
            {
                return this.dokumentWyslanyMailem;
            }

            set
            {
                this.dokumentWyslanyMailem = value;
            }
        }

        public bool DokumentWyslanyPoczta
        {
            get
            {
                return this.dokumentWyslanyPoczta;
            }

            set
            {
                this.dokumentWyslanyPoczta = value;
            }
        }

        public string DokumentWystawil
        {
            get
            {
                return this.dokumentWystawil;
            }

            set
            {
                this.dokumentWystawil = value;
            }
        }

        public bool DokumentZamkniety
        {
            get
            {
                return this.dokumentZamkniety;
            }

            set
            {
                this.dokumentZamkniety = value;
            }
        }

        public bool DokumentZaplacony
        {
            get
            {
                return this.dokumentZaplacony;
            }

            set
            {
                this.dokumentZaplacony = value;
            }
        }

        public string FormatNumeru
        {
            get
            {
                return this.formatNumeru;
            }

            set
            {
                this.formatNumeru = value;
            }
        }

        public int? IDAutoKP
        {
            get
            {
                return this.iDAutoKP;
            }

            set
            {
                this.iDAutoKP = value;
            }
        }

        public int? IDAutoKW
        {
            get
            {
                return this.iDAutoKW;
            }

            set
            {
                this.iDAutoKW = value;
            }
        }

        /// <summary>
        /// WriteRow writes a null here as DBNull.Value, and a DBNull column comes back as null
        /// through ToNullableInt.
        /// </summary>
        public int? IDFakturyDoKorekty
        {
            get
            {
                return this.iDFakturyDoKorekty;
            }

            set
            {
                this.iDFakturyDoKorekty = value;
            }
        }

        public int? IDFlagi
        {
            get
            {
                return this.iDFlagi;
            }

            set
            {
                this.iDFlagi = value;
            }
        }

        public int IDKasy
        {
            get
            {
                return this.iDKasy;
            }

            set
            {
                this.iDKasy = value;
            }
        }

        public int IDKontrahenta
        {
            get
            {
                return this.iDKontrahenta;
            }

            set
            {
                this.iDKontrahenta = value;
            }
        }

        public int? IDKorektyDoKorekty
        {
            get
            {
                return this.iDKorektyDoKorekty;
            }

            set
            {
                this.iDKorektyDoKorekty = value;
            }
        }

        public int? IDOdbiorcy
        {
            get
            {
                return this.iDOdbiorcy;
            }

            set
            {
                this.iDOdbiorcy = value;
            }
        }

        public string Informacje
        {
            get
            {
                return this.informacje;
            }

            set
            {
                this.informacje = value;
            }
        }

        public bool LiczOdCenBruttoKorekta
        {
            get
            {
                return this.liczOdCenBruttoKorekta;
            }

            set
            {
                this.liczOdCenBruttoKorekta = value;
            }
        }

        public bool LiczOdCenBruttoOryginal
        {
            get
            {
                return this.liczOdCenBruttoOryginal;
            }

            set
            {
                this.liczOdCenBruttoOryginal = value;
            }
        }

        public string MiejsceWystawienia
        {
            get
            {
                return this.miejsceWystawienia;
            }

            set
            {
                this.miejsceWystawienia = value;
            }
        }

        public string NrKorektySprzedawcy
        {
            get
            {
                return this.nrKorektySprzedawcy;
            }

            set
            {
                this.nrKorektySprzedawcy = value;
            }
        }

        public string NumerKonta
        {
            get
            {
                return this.numerKonta;
            }

            set
            {
                this.numerKonta = value;
            }
        }

        public string OdbiorcaAdres
        {
            get
            {
                return this.odbiorcaAdres;
            }

            set
            {
                this.odbiorcaAdres = value;
            }
        }

        public string OdbiorcaNazwa
        {
            get
            {
                return this.odbiorcaNazwa;
            }

            set
            {
                this.odbiorcaNazwa = value;
            }
        }

        public string OdbiorcaNIP
        {
            get
            {
                return this.odbiorcaNIP;
            }

            set
            {
                this.odbiorcaNIP = value;
            }
        }

        public DateTime OryginalData
        {
            get
            {
                return this.oryginalData;
            }

            set
            {
                this.oryginalData = value;
            }
        }

        public string OryginalNumer
        {
            get
            {
                return this.oryginalNumer;
            }

            set
            {
                this.oryginalNumer = value;
            }
        }

        /// <summary>
        /// Stored as given. Neither WriteRow nor this setter recomputes it from WartoscBrutto and
        /// WartoscZaplacona, so nothing in this class keeps the three consistent.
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

        public string SposobZaplaty
        {
            get
            {
                return this.sposobZaplaty;
            }

            set
            {
                this.sposobZaplaty = value;
            }
        }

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

        public string Tytul
        {
            get
            {
                return this.tytul;
            }

            set
            {
                this.tytul = value;
            }
        }

        /// <summary>
        /// Written to the Usuniety column as a bool. Setting it does not affect
        /// KorektaPomocnikaDataUsuwania, which WriteRow always resets to 0.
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

        public string WalutaInfoKorekta
        {
            get
            {
                return this.walutaInfoKorekta;
            }

            set
            {
                this.walutaInfoKorekta = value;
            }
        }

        public string WalutaInfoOryginal
        {
            get
            {
                return this.walutaInfoOryginal;
            }

            set
            {
                this.walutaInfoOryginal = value;
            }
        }

        public decimal WalutaKursKorekta
        {
            get
            {
                return this.walutaKursKorekta;
            }

            set
            {
                this.walutaKursKorekta = value;
            }
        }

        public decimal WalutaKursOryginal
        {
            get
            {
                return this.walutaKursOryginal;
            }

            set
            {
                this.walutaKursOryginal = value;
            }
        }

        public string WalutaSymbolKorekta
        {
            get
            {
                return this.walutaSymbolKorekta;
            }

            set
            {
                this.walutaSymbolKorekta = value;
            }
        }

        public string WalutaSymbolOryginal
        {
            get
            {
                return this.walutaSymbolOryginal;
            }

            set
            {
                this.walutaSymbolOryginal = value;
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

        public decimal WartoscZaplacona
        {
            get
            {
                return this.wartoscZaplacona;
            }

            set
            {
                this.wartoscZaplacona = value;
            }
        }

        public bool SplitPayment
        {
            get
            {
                return this.splitPayment;
            }

            set
            {
                this.splitPayment = value;
            }
        }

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

        public Guid GuidLiniiNumeracji
        {
            get
            {
                return this.guidLiniiNumeracji;
            }

            set
            {
                this.guidLiniiNumeracji = value;
            }
        }
        #endregion Pola

        /// <summary>
        /// The auto-properties from here on have no separate backing fields. They round-trip
        /// through UtworzDokument and WriteRow like the backed properties above, except where
        /// noted.
        /// </summary>
        public DateTime DataSprzedazy { get; set; }

        /// <summary>
        /// Besides its own column, this date feeds the derived KorektaDataWystawienia_Konwertowana
        /// column on each WriteRow.
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// A fresh value from the constructor, replaced by the Guid column when loaded, and written
        /// back on every save.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Filled from KorektaID on load but never assigned by WriteRow.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// -1 until set. It is written to PodmiotID and is one of the inputs to DajOpcjeNumeracji.
        /// </summary>
        public int IDPodmiotu { get; set; }

        public string NabywcaAdres { get; set; }

        public string NabywcaNazwa { get; set; }

        public string NabywcaNIP { get; set; }

        /// <summary>
        /// Round-trips through the KorektaNumer column. FormatNumeru is stored separately in
        /// KorektaFormatNumeru.
        /// </summary>
        public string NrDokumentu { get; set; }

        /// <summary>
        /// A long read from RodzajDokumentuGMR with an extra 0 argument and written back unchanged.
        /// </summary>
        public long NrOstatniGMR { get; set; }

        /// <summary>
        /// WalutaInfo, WalutaKurs and WalutaSymbol store nothing themselves. Each forwards to its
        /// Korekta counterpart, so code using these names sees and changes only the correction
        /// currency, never the original invoice's.
        /// </summary>
        public string WalutaInfo { get => WalutaInfoKorekta; set => WalutaInfoKorekta = value; }

        public decimal WalutaKurs { get => WalutaKursKorekta; set => WalutaKursKorekta = value; }

        public string WalutaSymbol { get => WalutaSymbolKorekta; set => WalutaSymbolKorekta = value; }

        /// <summary>
        /// Set to KorektaFakturyZakupu by the constructor. Neither UtworzDokument nor WriteRow maps
        /// it to a column.
        /// </summary>
        public RodzajDokumentu RodzajDokumentu { get; set; }

        /// <summary>
        /// The short code set by the constructor. Like RodzajDokumentu, it is not read from or
        /// written to a row.
        /// </summary>
        public string RodzajDokumentuSkrot { get; set; }

        public string SprzedawcaAdres { get; set; }

        public string SprzedawcaNazwa { get; set; }

        public string SprzedawcaNIP { get; set; }

        /// <summary>
        /// Persisted in SzablonDokumentuKorektaGraficznyID and read with an extra 0 argument, like
        /// SzablonID.
        /// </summary>
        public int SzablonEtykietID { get; set; }
    }
}
