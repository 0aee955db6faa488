/*
 * Converts a purchase-invoice correction between a System.Data.DataRow and a typed object, and
 * supplies its numbering options. The static UtworzDokument reads every column into a new
 * instance. WriteRow copies the instance back into an existing row using the same column names, so
 * the two lists must change together when a field is added or renamed. The constructor sets
 * defaults that reading then overwrites, except the document kind and its short code, which no
 * column stores. The three currency properties without a suffix forward to the correction-side
 * fields, and DajOpcjeNumeracji passes the issuer ID and numbering-line Guid to OpcjeNumeracji.
 */
using System;
using BaseClasses;
using BaseClasses.Helpers;


namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// The properties below back the listed document interfaces, so callers that only hold an
    /// interface still read and write these same fields.
    /// </summary>
    public class CKorektaZakupu : BaseClasses.Interfaces.Entities.IdentifiableEntity,
        BaseClasses.Interfaces.Entities.IDokument, 
        BaseClasses.Interfaces.Entities.IDokumentNabywca, 
        BaseClasses.Interfaces.Entities.IDokumentNumerowany, 
        BaseClasses.Interfaces.Entities.IDokumentSprzedawca, 
        BaseClasses.Interfaces.Entities.INrDokumentu, 
        BaseClasses.Interfaces.Entities.IOznaczeniaJPK, 
        BaseClasses.Interfaces.Entities.ISzablonEtykiet

        ,BaseClasses.Models.IDokumentKupnaSprzedazy
    {
        /// <summary>
        /// Integer IDs start at -1 and the corrected invoice at null, and each new object gets its
        /// own Guid. WriteRow stores these defaults as they are unless the caller replaces them.
        /// </summary>
        public CKorektaZakupu()
        {
            // RodzajDokumentu and RodzajDokumentuSkrot are neither read by UtworzDokument nor
            // written by WriteRow, so every instance, including one read from a row, keeps the
            // values set here.
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.KorektaFakturyZakupu;
            RodzajDokumentuSkrot = "PKK";
            IDKontrahenta = -1;
            IDFakturyDoKorekty = null;
            IDPodmiotu = -1;
            IDKasy = -1;
            Guid = System.Guid.NewGuid();
        }
        /// <summary>
        /// Stored twice by WriteRow: as a DateTime column and as an integer produced by
        /// DateTimeHelper.ToInt.
        /// </summary>
        public DateTime DataTerminZaplaty { get; set; }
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
        /// IDAutoKP and IDAutoKW are nullable, and WriteRow turns null into DBNull.Value instead of
        /// writing a number.
        /// </summary>
        public int? IDAutoKP { get; set; }
        public int? IDAutoKW { get; set; }
        /// <summary>
        /// Null means no corrected invoice is linked, and WriteRow then writes DBNull.Value.
        /// </summary>
        public int? IDFakturyDoKorekty { get; set; }
        public int? IDFlagi { get; set; }
        public int IDKasy { get; set; }
        public int IDKontrahenta { get; set; }
        public int? IDKorektyDoKorekty { get; set; }
        public int? IDOdbiorcy { get; set; }
        public string Informacje { get; set; }
        /// <summary>
        /// Both flags are stored as integers 1 or 0 and read back through ToBool with false as the
        /// second argument.
        /// </summary>
        public bool LiczOdCenBruttoKorekta { get; set; }
        public bool LiczOdCenBruttoOryginal { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string NrKorektySprzedawcy { get; set; }
        public string NumerKonta { get; set; }
        public string OdbiorcaAdres { get; set; }
        public string OdbiorcaNazwa { get; set; }
        public string OdbiorcaNIP { get; set; }
        public DateTime OryginalData { get; set; }
        public string OryginalNumer { get; set; }
        /// <summary>
        /// Kept as a separate stored value and never computed here from WartoscBrutto and
        /// WartoscZaplacona, so setting WartoscZaplacona alone leaves this amount unchanged.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }
        public string SposobZaplaty { get; set; }
        public int StanZaplaty { get; set; }
        public int SzablonID { get; set; }
        public string Tytul { get; set; }
        public bool Usuniety { get; set; }
        /// <summary>
        /// The Korekta values are the ones exposed through WalutaInfo, WalutaKurs and WalutaSymbol.
        /// The Oryginal values are reachable only by their own names.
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
        public bool SplitPayment { get; set; }
        public string JpkKodyGTU { get; set; }
        public string JpkKodyProcedur { get; set; }
        /// <summary>
        /// Round-trips through column DD_DokumentLpPrzych and selects the numbering line in
        /// DajOpcjeNumeracji.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// The constructor runs before the object initializer, so its defaults survive only for
        /// members the initializer does not set. Every named column must exist in the row's table,
        /// because the DataRow indexer throws for an unknown column name.
        /// </summary>
        public static CKorektaZakupu UtworzDokument(System.Data.DataRow row)
        {
            // Any failure, whether a missing column or a conversion in DataGettingHelper, ends up
            // in the catch below, and no partly filled object is returned.
            try
            {
                // The mapping must mirror WriteRow column for column. Some reads pass extra
                // arguments: 0 for the template IDs, decimal.One and 6 for the two exchange rates,
                // and false for several flags. Keep those arguments when editing a line, because
                // the plain reads nearby omit them.
                return new CKorektaZakupu
                {
                    //Podstawowe
                    Guid = DataGettingHelper.ToGuid(row["DD_GIDLp"]),
                    ID = DataGettingHelper.ToInt(row["DD_IDENT"]),
                    IDPodmiotu = DataGettingHelper.ToInt(row["DD_WYD"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["DD_IDKntPlat"]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row["DD_IDKntOdb"]),
                    IDKasy = DataGettingHelper.ToInt(row["DD_IDKasy"]),
                    IDFakturyDoKorekty = DataGettingHelper.ToNullableInt(row["DD_FaVatDoKPID"]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row["DD_Flaga"]),
                    SzablonID = DataGettingHelper.ToInt(row["DD_IDSzablonu"], 0),
                    SzablonEtykietID = DataGettingHelper.ToInt(row["DD_ETYKIETY_IDSzablonuEtykiet"], 0),
                    NrDokumentu = DataGettingHelper.ToString(row["DDT_Numer"]),
                    Tytul = DataGettingHelper.ToString(row["DDT_NazwaDokumentu"]),
                    NrKorektySprzedawcy = DataGettingHelper.ToString(row["DD_NrWlasny"]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["DD_NrOstatniGMR"]),
                    FormatNumeru = DataGettingHelper.ToString(row["DD_NrPelny"]),
                    OryginalNumer = DataGettingHelper.ToString(row["DD_Nr2"]),
                    OryginalData = DataGettingHelper.ToDateTime(row["DD_WDARTA_SPRZ_Data"]),
                    //Dodatkowe
                    SprzedawcaNazwa = DataGettingHelper.ToString(row["DD_RODZ_PLATNOSCI"]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row["DD_WALUTA"]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row["DD_PRZELICZNIKKI"]),
                    NabywcaNazwa = DataGettingHelper.ToString(row["DD_KursWaluty"]),
                    NabywcaAdres = DataGettingHelper.ToString(row["DD_PIERWOTNY"]),
                    NabywcaNIP = DataGettingHelper.ToString(row["DD_WartMdlpWaluta"]),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row["DH_OFFLINE"]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row["DD_PODPIS_WYSTAWIL"]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row["DD_ETYKIETY_AdrKhNumerKRS"]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row["DH_AssignedUserInfo"]),
                    DokumentWystawil = DataGettingHelper.ToString(row["DD_REF_NIP"]),
                    DokumentOdebral = DataGettingHelper.ToString(row["DD_WDARTA_SPRZ_NrParagonu"]),

                    //Daty
                    DataWystawienia = DataGettingHelper.ToDateTime(row["JPK_dataWystawienia"]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row["JPK_dataSprzedazy"]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row["DD_ETYKIETY_DataTerminuPlatnosci"]),

                    //Płatnosci
                    SposobZaplaty = DataGettingHelper.ToString(row["DD_IDLpOpak"]),
                    Informacje = DataGettingHelper.ToString(row["DD_INFO_DOD"]),
                    NumerKonta = DataGettingHelper.ToString(row["DD_ETYKIETY_AdrKhBIC_BankSwift_Extern"]),
                    WalutaSymbolOryginal = DataGettingHelper.ToString(row["DD_MAGDOK"]),
                    WalutaSymbolKorekta = DataGettingHelper.ToString(row["DD_DOCEXT"]),
                    WalutaKursOryginal = DataGettingHelper.ToDecimal(row["DD_BIEZ"], decimal.One, 6),
                    WalutaKursKorekta = DataGettingHelper.ToDecimal(row["DD_WARTOSCWPLATYVATROZRAB"], decimal.One, 6),
                    WalutaInfoOryginal = DataGettingHelper.ToString(row["JPK_waluta"]),
                    WalutaInfoKorekta = DataGettingHelper.ToString(row["DD_WALUTA_INFO"]),
                    LiczOdCenBruttoOryginal = DataGettingHelper.ToBool(row["JPK_marzaWymiar"], false),
                    LiczOdCenBruttoKorekta = DataGettingHelper.ToBool(row["JPK_vatWymiar"], false),
                    WartoscNetto = DataGettingHelper.ToDecimal(row["DDT_ZA_Ile"]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row["DDT_ZaplataNaleznosc"]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row["DDT_ZaplataJuzByla"]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["DDT_ZaplataPozostalo"]),
                    IDAutoKP = DataGettingHelper.ToNullableInt(row["DD_ETYKIETY_DataSprzedazyOd"]),
                    IDAutoKW = DataGettingHelper.ToNullableInt(row["DD_ETYKIETY_AdrKhSWIFT"]),
                    StanZaplaty = DataGettingHelper.ToInt(row["DD_ETYKIETY_IDEANresultType"]),

                    //Status
                    DokumentWydrukowany = DataGettingHelper.ToBool(row["DH_Drukowana"]),
                    DokumentZamkniety = DataGettingHelper.ToBool(row["DD_JPK_UzyciePrefiksowNIP"]),
                    DokumentZaplacony = DataGettingHelper.ToBool(row["DD_MetodaKasowaKoniec"]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row["DD_ETYKIETY_TradeItemInstanceID"], false),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["DD_ETYKIETY_SCC14"], false),
                    Usuniety = DataGettingHelper.ToBool(row["DD_UWAGI_Part"]),

                    //Zapis
                    DCUserID = DataGettingHelper.ToInt(row["DD_UzytkID"]),
                    DCUserName = DataGettingHelper.ToString(row["DD_ETYKIETY_SCC14Numer"]),
                    DCDate = DataGettingHelper.ToDateTime(row["DD_DATA_DOD"]),
                    DMUserID = DataGettingHelper.ToInt(row["DD_ETYKIETY_SCC14Extern"]),
                    DMUserName = DataGettingHelper.ToString(row["DD_ETYKIETY_SrialShipDesNumber"]),
                    DMDate = DataGettingHelper.ToDateTime(row["DD_PAKIET"]),

                    SplitPayment = DataGettingHelper.ToBool(row["DDT_SplitPayment"], false),
                    JpkKodyGTU = DataGettingHelper.ToString(row["DDT_KodyJPK_GTU"]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row["DDT_KodyProcedury"]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["DD_DokumentLpPrzych"])
                };
            }
            catch (Exception e)
            {
                // The row and the original exception go to GetException, and the exception it
                // returns is the one thrown to the caller.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Fills a row the caller already owns and does not add it to a table or accept changes.
        /// DD_IDENT is read by UtworzDokument but not written here, so the row's identity value
        /// stays as it was.
        /// </summary>
        public static void WriteRow(DatabaseLibraries.DatabaseObjectProvider.Korekty.CKorektaZakupu korekta, System.Data.DataRow row)
        {
            //Podstawowe
            row["DD_GIDLp"] = korekta.Guid;
            // Plain integer IDs are written directly, so an untouched object writes the
            // constructor's -1 values.
            row["DD_WYD"] = korekta.IDPodmiotu;
            row["DD_IDKntPlat"] = korekta.IDKontrahenta;
            // IDOdbiorcy goes through ToNullableDatabase, while the next nullable IDs are handled
            // inline.
            row["DD_IDKntOdb"] = DataGettingHelper.ToNullableDatabase(korekta.IDOdbiorcy);
            row["DD_IDKasy"] = korekta.IDKasy;
            // The cast to object gives both branches of the conditional a common type. For
            // example, 12 is written as 12, and null becomes DBNull.Value.
            row["DD_FaVatDoKPID"] = korekta.IDFakturyDoKorekty.HasValue ? korekta.IDFakturyDoKorekty.Value : (object)DBNull.Value;
            row["DD_Flaga"] = korekta.IDFlagi.HasValue ? korekta.IDFlagi.Value : (object)DBNull.Value;
            row["DD_IDSzablonu"] = korekta.SzablonID;
            row["DD_ETYKIETY_IDSzablonuEtykiet"] = korekta.SzablonEtykietID;
            row["DDT_Numer"] = korekta.NrDokumentu;
            row["DD_NrWlasny"] = korekta.NrKorektySprzedawcy;
            row["DD_NrOstatniGMR"] = korekta.NrOstatniGMR;
            row["DD_NrPelny"] = korekta.FormatNumeru;
            row["DDT_NazwaDokumentu"] = korekta.Tytul;
            row["DD_Nr2"] = korekta.OryginalNumer;
            // OryginalData is not nullable, so an unset value is written as DateTime.MinValue, the
            // default for DateTime.
            row["DD_WDARTA_SPRZ_Data"] = korekta.OryginalData;
            //Dodatkowe
            row["DD_RODZ_PLATNOSCI"] = korekta.SprzedawcaNazwa;
            row["DD_WALUTA"] = korekta.SprzedawcaAdres;
            row["DD_PRZELICZNIKKI"] = korekta.SprzedawcaNIP;
            row["DD_KursWaluty"] = korekta.NabywcaNazwa;
            row["DD_PIERWOTNY"] = korekta.NabywcaAdres;
            row["DD_WartMdlpWaluta"] = korekta.NabywcaNIP;
            row["DH_OFFLINE"] = korekta.OdbiorcaNazwa;
            row["DD_PODPIS_WYSTAWIL"] = korekta.OdbiorcaAdres;
            row["DD_ETYKIETY_AdrKhNumerKRS"] = korekta.OdbiorcaNIP;
            row["DH_AssignedUserInfo"] = korekta.MiejsceWystawienia;
            row["DD_REF_NIP"] = korekta.DokumentWystawil;
            row["DD_WDARTA_SPRZ_NrParagonu"] = korekta.DokumentOdebral;
            //Daty
            row["JPK_dataWystawienia"] = korekta.DataWystawienia;
            row["JPK_dataSprzedazy"] = korekta.DataSprzedazy;
            row["DD_ETYKIETY_DataTerminuPlatnosci"] = korekta.DataTerminZaplaty;
            // The integer date columns are derived from the DateTime values on every write and are
            // not read by UtworzDokument, so changing the date properties is enough to keep them
            // in step.
            row["DDT_DataWystawienia"] = BaseClasses.Helpers.DateTimeHelper.ToInt(korekta.DataWystawienia);
            row["DDT_DataTerminu"] = BaseClasses.Helpers.DateTimeHelper.ToInt(korekta.DataTerminZaplaty);
            // Always written as 0, whatever the object holds.
            row["DDT_DataWartosci"] = 0;
            //Płatnosci
            row["DD_IDLpOpak"] = korekta.SposobZaplaty;
            // Text fields are assigned directly, so a null string reaches the row as it is.
            row["DD_INFO_DOD"] = korekta.Informacje;
            row["DD_ETYKIETY_AdrKhBIC_BankSwift_Extern"] = korekta.NumerKonta;
            row["DD_MAGDOK"] = korekta.WalutaSymbolOryginal;
            row["DD_DOCEXT"] = korekta.WalutaSymbolKorekta;
            // Exchange rates are written unchanged. Only the read side passes decimal.One and 6 to
            // the converter.
            row["DD_BIEZ"] = korekta.WalutaKursOryginal;
            row["DD_WARTOSCWPLATYVATROZRAB"] = korekta.WalutaKursKorekta;
            row["JPK_waluta"] = korekta.WalutaInfoOryginal;
            row["DD_WALUTA_INFO"] = korekta.WalutaInfoKorekta;
            // Written as 1 or 0 rather than as a bool, so true becomes 1 and reads back through
            // ToBool as true.
            row["JPK_marzaWymiar"] = korekta.LiczOdCenBruttoOryginal ? 1 : 0;
            row["JPK_vatWymiar"] = korekta.LiczOdCenBruttoKorekta ? 1 : 0;
            row["DDT_ZA_Ile"] = korekta.WartoscNetto;
            row["DDT_ZaplataNaleznosc"] = korekta.WartoscBrutto;
            row["DDT_ZaplataJuzByla"] = korekta.WartoscZaplacona;
            row["DDT_ZaplataPozostalo"] = korekta.PozostaloDoZaplaty;
            // Boxing a null int? yields a null reference, so ?? falls through to DBNull.Value. A
            // value such as 5 boxes to 5 and is written as is.
            row["DD_ETYKIETY_DataSprzedazyOd"] = (object)korekta.IDAutoKP ?? DBNull.Value;
            row["DD_ETYKIETY_AdrKhSWIFT"] = (object)korekta.IDAutoKW ?? DBNull.Value;
            // StanZaplaty is a plain int and is written without conversion.
            row["DD_ETYKIETY_IDEANresultType"] = korekta.StanZaplaty;
            //Status
            row["DH_Drukowana"] = korekta.DokumentWydrukowany;
            row["DD_JPK_UzyciePrefiksowNIP"] = korekta.DokumentZamkniety;
            row["DD_MetodaKasowaKoniec"] = korekta.DokumentZaplacony;
            row["DD_ETYKIETY_TradeItemInstanceID"] = korekta.DokumentWyslanyMailem;
            row["DD_ETYKIETY_SCC14"] = korekta.DokumentWyslanyPoczta;
            row["DD_UWAGI_Part"] = korekta.Usuniety;
            //Zapis
            row["DD_UzytkID"] = korekta.DCUserID;
            row["DD_ETYKIETY_SCC14Numer"] = korekta.DCUserName;
            row["DD_DATA_DOD"] = korekta.DCDate;
            row["DD_ETYKIETY_SCC14Extern"] = korekta.DMUserID;
            row["DD_ETYKIETY_SrialShipDesNumber"] = korekta.DMUserName;
            row["DD_PAKIET"] = korekta.DMDate;

            // SplitPayment is written as a bool and read back through ToBool with false as the
            // second argument.
            row["DDT_SplitPayment"] = korekta.SplitPayment;
            // The JPK code strings are written as they are, with no formatting or validation here.
            row["DDT_KodyJPK_GTU"] = korekta.JpkKodyGTU;
            row["DDT_KodyProcedury"] = korekta.JpkKodyProcedur;
            // Writing this Guid keeps the document tied to the same numbering line when it is read
            // again.
            row["DD_DokumentLpPrzych"] = korekta.GuidLiniiNumeracji;
        }

        /// <summary>
        /// These members sit outside the column-mapping block but are read and written by both
        /// conversion methods.
        /// </summary>
        public DateTime DataSprzedazy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public Guid Guid { get; set; }
        public int ID { get; set; }
        public int IDPodmiotu { get; set; }
        public string NabywcaAdres { get; set; }
        public string NabywcaNazwa { get; set; }
        public string NabywcaNIP { get; set; }
        public string NrDokumentu { get; set; }

        /// <summary>
        /// Stored as a long, matching the ToLong read of column DD_NrOstatniGMR.
        /// </summary>
        public long NrOstatniGMR { get; set; }

        /// <summary>
        /// These three properties hold no state of their own. Reading or setting WalutaKurs, for
        /// example, reads or sets WalutaKursKorekta.
        /// </summary>
        public string WalutaInfo { get { return this.WalutaInfoKorekta; } set { this.WalutaInfoKorekta = value; } }
        public decimal WalutaKurs { get { return this.WalutaKursKorekta; } set { this.WalutaKursKorekta = value; } }
        public string WalutaSymbol { get { return this.WalutaSymbolKorekta; } set { this.WalutaSymbolKorekta = value; } }
        public BaseClasses.Enums.RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public string SprzedawcaAdres { get; set; }
        public string SprzedawcaNazwa { get; set; }
        public string SprzedawcaNIP { get; set; }
        /// <summary>
        /// Read with 0 as the second argument and written without conversion.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        /// <summary>
        /// Builds numbering options for the KOREKTAZAKUP kind from this document's issuer and
        /// numbering-line Guid, together with the supplied settings. Both values should be set, for
        /// example by UtworzDokument, before this is called, because the constructor leaves
        /// IDPodmiotu at -1.
        /// </summary>
        public BaseClasses.Models.OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return BaseClasses.Models.OpcjeNumeracji.UtworzDlaDokumentu(
                BaseClasses.Enums.DokumentNumerowany.KOREKTAZAKUP,
                this.IDPodmiotu,
                this.GuidLiniiNumeracji,
                ustawienia);
        }
    }
}
