/*
 * Converts a sales invoice between a DataRow of the invoice table and an object that other code
 * can read and change. The static UtworzDokument builds an instance from a row by converting each
 * column with helper extensions. WriteRow copies an instance back into a row, column by column.
 * Between those two calls the instance is only state: nearly every member is a plain field with a
 * getter and setter. Only ZaplataTytul, ZaplataIdentyfikator and DajOpcjeNumeracji compute
 * anything, from NrDokumentu, Guid, IDPodmiotu and GuidLiniiNumeracji. For a load–edit–save cycle,
 * load with UtworzDokument, change properties, then call WriteRow on a row of the same table.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy
{
    using System;
    using System.Data;
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Models;

    /// <summary>
    /// Holds one sales invoice on top of DokumentKupnaSprzedazyBase, from which it inherits members
    /// such as NrDokumentu, the party names and the audit fields that UtworzDokument and WriteRow
    /// also move. No setter validates or derives anything. Values such as PozostaloDoZaplaty,
    /// StanZaplaty or DokumentZaplacony stay exactly as loaded or assigned, so code that changes
    /// amounts must keep them consistent itself.
    /// </summary>
    public class CFakturaSprzedazy : DokumentKupnaSprzedazyBase,
        BaseClasses.Interfaces.Entities.IdentifiableEntity,
        BaseClasses.Interfaces.Entities.IDokument,
        BaseClasses.Interfaces.Entities.IDokumentNabywca,
        BaseClasses.Interfaces.Entities.IDokumentNumerowany,
        BaseClasses.Interfaces.Entities.IDokumentOdbiorca,
        BaseClasses.Interfaces.Entities.IDokumentSprzedawca,
        BaseClasses.Interfaces.Entities.IIdentifiableDocument,
        BaseClasses.Interfaces.Entities.IOznaczeniaJPK,
        BaseClasses.Interfaces.Entities.ISplitPayment,
        BaseClasses.Interfaces.Entities.ISzablonEtykiet,
        BaseClasses.Models.IDokumentKontoNowe,
        BaseClasses.Models.IDokumentKupnaSprzedazy,
        BaseClasses.Models.IDokumentOznaczenia,
        BaseClasses.Models.IDokumentProceduraOSS,
        BaseClasses.Models.IDokumentSprzedazyDoKSeF,
        BaseClasses.Models.IDokumentWartosci,
        BaseClasses.Models.IDokumentZaplata,
        BaseClasses.Models.IDokumentZwolnienie,
        BaseClasses.Models.ISupportPaymentDescription
    {
        /// <summary>
        /// The key column of the invoice row (NavBDFakturySprzedazy's key).
        /// </summary>
        public const string ColumnIdDokumentu = "ID";

        /// <summary>
        /// Not nullable. WriteRow writes it twice: once as a date, and once through ToInt into the
        /// underscored _DataTerminaPlatnosci column.
        /// </summary>
        DateTime dataTerminZaplaty;

        /// <summary>
        /// Each Druk* flag and string below has its own column. Two are stored under other names:
        /// drukUsunPodpisy in DrukBezMiejsca and drukUsunPrzeliczenie in DrukBezPrzeliczenia.
        /// </summary>
        bool drukFormularzPrzelewu;

        bool drukKodQRPlatnosc;

        bool drukPrzeliczKwotyNB;

        bool drukPrzeliczKwotyVAT;

        string drukTytul;

        string drukTytulDataDostawy;

        bool drukUsunDateDostawy;

        bool drukUsunDateZaplaty;

        bool drukUsunFormeZaplaty;

        bool drukUsunPodpisy;

        bool drukUsunPrzeliczenie;

        /// <summary>
        /// Null is a valid state. WriteRow stores a null here as DBNull.Value.
        /// </summary>
        int? idAutoKP;

        /// <summary>
        /// Nullable like idAutoKP, but WriteRow writes it through the ToNullableDatabase helper
        /// instead of an inline ?? DBNull.Value.
        /// </summary>
        int? idParagonu;

        /// <summary>
        /// Unlike the other flags, WriteRow stores this as the integer 1 or 0 in
        /// SprzedazLiczonaWgCenBrutto. UtworzDokument reads it back with ToBool(false).
        /// </summary>
        bool liczOdCenBrutto;

        /// <summary>
        /// Stored in the DokumentZkorekta column in both directions.
        /// </summary>
        bool maKorekte;

        string oznaczenie;

        /// <summary>
        /// A null here means there is no date, and WriteRow turns it into DBNull.Value. The same
        /// applies to wezwanieData and potwierdzenieData.
        /// </summary>
        DateTime? ponaglenieData;

        /// <summary>
        /// Kept as a plain counter. Nothing in this class increments it or ties it to
        /// ponaglenieWyslane or ponaglenieData.
        /// </summary>
        int ponaglenieLiczba;

        bool ponaglenieWyslane;

        DateTime? potwierdzenieData;

        bool potwierdzenieWyslane;

        /// <summary>
        /// Stored as loaded or assigned. Nothing here recomputes it from WartoscBrutto and
        /// WartoscZaplacona, so changing either amount leaves this value untouched.
        /// </summary>
        decimal pozostaloDoZaplaty;

        /// <summary>
        /// Kept as a raw int with no range check. The same number goes back to the StanZaplaty
        /// column.
        /// </summary>
        int stanZaplaty;

        int szablonID;

        /// <summary>
        /// Read with ToInt(0), while szablonID is read with a plain ToInt().
        /// </summary>
        int szablonEtykietID;

        /// <summary>
        /// Persisted in the DokKasowy column in both directions, not in a column of its own name.
        /// </summary>
        bool usuniety;

        decimal wartoscBrutto;

        decimal wartoscNetto;

        DateTime? wezwanieData;

        /// <summary>
        /// An opaque string copied to and from the DodatkowePola column without any parsing.
        /// </summary>
        string dodatkowePola;

        string jpkKodyGTU;

        string jpkKodyProcedur;

        bool fakturaDoParagonu;

        /// <summary>
        /// Backs the ProceduraOSS property despite the shorter field name.
        /// </summary>
        bool procedurOSS;

        string zwolnienieTytul;

        /// <summary>
        /// Read with ToInt(0) from KSeFZwolnienieOpodatkowania and written back to the same column.
        /// zwolnienieTytul travels alongside it in KSeFZwolnienieOpodatkowaniaTytul.
        /// </summary>
        int zwolnieniePodstawa;

        /// <summary>
        /// Copied verbatim to and from its column. This class never splits or checks its content.
        /// </summary>
        string mapowaniaTransakcjiKSeF;

        string ksefCustomReferenceNumber;

        string ksefReferenceNumber;

        /// <summary>
        /// Nullable. WriteRow stores a null here as DBNull.Value, using the same pattern as the
        /// reminder dates.
        /// </summary>
        DateTime? ksefDataWystawienia;

        /// <summary>
        /// Read with ToBool(false) and written back as a bool. Nothing here sets it on its own.
        /// </summary>
        bool utworzonyDokumentKSeF;

        string ksefVerificationHash;

        string ksefTargetApiUrl;

        /// <summary>
        /// Held as text exactly as stored. This class never interprets or changes the status.
        /// </summary>
        string ksefStatus;

        /// <summary>
        /// A new invoice gets a fresh Guid and is marked as FakturaSprzedazy with the short code "FS".
        /// UtworzDokument keeps the kind and code but replaces the Guid with the stored one.
        /// </summary>
        public CFakturaSprzedazy()
        {
            Guid = Guid.NewGuid();
            RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
            RodzajDokumentuSkrot = "FS";
        }

        public DateTime DataTerminZaplaty
        {
            get { return dataTerminZaplaty; }
            set { dataTerminZaplaty = value; }
        }

        public bool DrukFormularzPrzelewu
        {
            get { return drukFormularzPrzelewu; }
            set { drukFormularzPrzelewu = value; }
        }

        public bool DrukKodQRPlatnosc
        {
            get { return drukKodQRPlatnosc; }
            set { drukKodQRPlatnosc = value; }
        }

        public bool DrukPrzeliczKwotyNB
        {
            get { return drukPrzeliczKwotyNB; }
            set { drukPrzeliczKwotyNB = value; }
        }

        public bool DrukPrzeliczKwotyVAT
        {
            get { return drukPrzeliczKwotyVAT; }
            set { drukPrzeliczKwotyVAT = value; }
        }

        public string DrukTytul
        {
            get { return drukTytul; }
            set { drukTytul = value; }
        }

        public string DrukTytulDataDostawy
        {
            get { return drukTytulDataDostawy; }
            set { drukTytulDataDostawy = value; }
        }

        public bool DrukUsunDateDostawy
        {
            get { return drukUsunDateDostawy; }
            set { drukUsunDateDostawy = value; }
        }

        public bool DrukUsunDateZaplaty
        {
            get { return drukUsunDateZaplaty; }
            set { drukUsunDateZaplaty = value; }
        }

        public bool DrukUsunFormeZaplaty
        {
            get { return drukUsunFormeZaplaty; }
            set { drukUsunFormeZaplaty = value; }
        }

        public bool DrukUsunPodpisy
        {
            get { return drukUsunPodpisy; }
            set { drukUsunPodpisy = value; }
        }

        public bool DrukUsunPrzeliczenie
        {
            get { return drukUsunPrzeliczenie; }
            set { drukUsunPrzeliczenie = value; }
        }

        public int? IDAutoKP
        {
            get { return idAutoKP; }
            set { idAutoKP = value; }
        }

        public int? IDParagonu
        {
            get { return idParagonu; }
            set { idParagonu = value; }
        }

        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        public bool MaKorekte
        {
            get { return maKorekte; }
            set { maKorekte = value; }
        }

        public string Oznaczenie
        {
            get { return oznaczenie; }
            set { oznaczenie = value; }
        }

        public DateTime? PonaglenieData
        {
            get { return ponaglenieData; }
            set { ponaglenieData = value; }
        }

        public int PonaglenieLiczba
        {
            get { return ponaglenieLiczba; }
            set { ponaglenieLiczba = value; }
        }

        public bool PonaglenieWyslane
        {
            get { return ponaglenieWyslane; }
            set { ponaglenieWyslane = value; }
        }

        public DateTime? PotwierdzenieData
        {
            get { return potwierdzenieData; }
            set { potwierdzenieData = value; }
        }

        public bool PotwierdzenieWyslane
        {
            get { return potwierdzenieWyslane; }
            set { potwierdzenieWyslane = value; }
        }

        public decimal PozostaloDoZaplaty
        {
            get { return pozostaloDoZaplaty; }
            set { pozostaloDoZaplaty = value; }
        }

        public int StanZaplaty
        {
            get { return stanZaplaty; }
            set { stanZaplaty = value; }
        }

        public int SzablonID
        {
            get { return szablonID; }
            set { szablonID = value; }
        }

        public int SzablonEtykietID
        {
            get { return szablonEtykietID; }
            set { szablonEtykietID = value; }
        }

        public bool Usuniety
        {
            get { return usuniety; }
            set { usuniety = value; }
        }

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        public DateTime? WezwanieData
        {
            get { return wezwanieData; }
            set { wezwanieData = value; }
        }

        public string DodatkowePola
        {
            get { return dodatkowePola; }
            set { dodatkowePola = value; }
        }

        /// <summary>
        /// Tutaj znajdują się wszystkie kody GTU, ktore 
        /// są oddzielone przecinkiem dla jednej faktury. 
        /// </summary>
        public string JpkKodyGTU
        {
            get { return jpkKodyGTU; }
            set { jpkKodyGTU = value; }
        }

        /// <summary>
        /// Tutaj znajdują się wszystkie kody PROCEDUR, ktore 
        /// są oddzielone przecinkiem dla jednej faktury.
        /// </summary>
        public string JpkKodyProcedur
        {
            get { return jpkKodyProcedur; }
            set { jpkKodyProcedur = value; }
        }

        /// <summary>
        /// Określa, czy faktura jest do paragonu z NIPem nabywcy. Wpływa na drukmat.
        /// </summary>
        public bool FakturaDoParagonu
        {
            get { return fakturaDoParagonu; }
            set { fakturaDoParagonu = value; }
        }

        public bool ProceduraOSS
        {
            get { return procedurOSS; }
            set { procedurOSS = value; }
        }

        public string ZwolnienieTytul
        {
            get { return zwolnienieTytul; }
            set { zwolnienieTytul = value; }
        }

        public int ZwolnieniePodstawa
        {
            get { return zwolnieniePodstawa; }
            set { zwolnieniePodstawa = value; }
        }

        public string ZaplataTytul
        {
            get
            {
                // Computed on every read, never stored. For NrDokumentu "FS 7/A" it yields
                // "Zapłata za: FS 7/A". A null number leaves only the prefix, because string
                // concatenation treats null as empty.
                return "Zapłata za: " + NrDokumentu;
            }
        }

        public string ZaplataIdentyfikator
        {
            get
            {
                // Uses the default Guid.ToString() form, which is lowercase with hyphens and no
                // braces. It therefore differs textually from the upper-case braced text that
                // WriteRow puts in the Guid column.
                return Guid.ToString();
            }
        }

        public string MapowaniaTransakcjiKSeF
        {
            get { return mapowaniaTransakcjiKSeF; }
            set { mapowaniaTransakcjiKSeF = value; }
        }

        public string KSeFCustomReferenceNumber
        {
            get { return ksefCustomReferenceNumber; }
            set { ksefCustomReferenceNumber = value; }
        }

        public string KSeFReferenceNumber
        {
            get { return ksefReferenceNumber; }
            set { ksefReferenceNumber = value; }
        }

        public DateTime? KSeFDataWystawienia
        {
            get { return ksefDataWystawienia; }
            set { ksefDataWystawienia = value; }
        }

        public bool UtworzonyDokumentKSeF
        {
            get { return utworzonyDokumentKSeF; }
            set { utworzonyDokumentKSeF = value; }
        }

        public string KSeFVerificationHash
        {
            get { return ksefVerificationHash; }
            set { ksefVerificationHash = value; }
        }

        public string KSeFTargetApiUrl
        {
            get { return ksefTargetApiUrl; }
            set { ksefTargetApiUrl = value; }
        }

        public string KSeFStatus
        {
            get { return ksefStatus; }
            set { ksefStatus = value; }
        }


        /// <summary>
        /// Tworzy dokument na podstawie danych z wiersza.
        /// </summary>
        public static CFakturaSprzedazy UtworzDokument(DataRow row)
        {
            // The whole initializer runs inside this one try. If any column conversion throws, the
            // load stops and no partly filled invoice is returned.
            try
            {
                // Builds through the parameterless constructor, so the kind and "FS" code come
                // from there, while the fresh Guid is replaced from the row. Several columns have
                // other names than their properties: DataSkrot feeds MiejsceWystawienia, the *Kod
                // columns feed the NIP properties, and IDWystawcy feeds IDOdbiorcy. Some reads
                // pass extra arguments to the helpers: ToInt(1) for IDKasy, ToInt(2) for
                // LiczbaMiejscPP and ToDecimal(decimal.One, 6) for WalutaKurs.
                return new CFakturaSprzedazy()
                {
                    Guid = row[Faktura.Guid].ToGuid(),
                    ID = row[Faktura.IDDokumentu].ToInt(),
                    NrDokumentu = row[Faktura.Numer].ToString(),
                    NrOstatniGMR = row[Faktura.NumerOstatniGMR].ToLong(),
                    FormatNumeru = row[Faktura.NumerFormat].ToString(),
                    IDPodmiotu = row[Faktura.IDPodmiotu].ToInt(),
                    IDKontrahenta = row[Faktura.IDKontrahenta].ToInt(),
                    IDOdbiorcy = row[Faktura.IDWystawcy].ToNullableInt(), // ID odbiorcy takze zapisuje sie do wwartosci IDOdbiorcy
                    IDKasy = row[Faktura.IDKasy].ToInt(1),
                    IDParagonu = row[Faktura.IDParagonu].ToNullableInt(),
                    IDFlagi = row[Faktura.IDFlagi].ToNullableInt(),
                    MiejsceWystawienia = row[Faktura.DataSkrot].ToString(),
                    DataWystawienia = row[Faktura.DataWystawienia].ToDateTime(),
                    DataSprzedazy = row[Faktura.DataSprzedazy].ToDateTime(),
                    DataTerminZaplaty = row[Faktura.DataTerminaPlatnosci].ToDateTime(),
                    SposobZaplaty = row[Faktura.SposobZaplaty].ToString(),
                    NazwaBanku = row[Faktura.RachunekBankowyNazwaBanku].ToString(),
                    NumerKonta = row[Faktura.RachunekBankowyNumerKonta].ToString(),
                    WartoscNetto = row[Faktura.WartoscNetto].ToDecimal(),
                    WartoscBrutto = row[Faktura.WartoscBrutto].ToDecimal(),
                    WartoscZaplacona = row[Faktura.WartoscZaplacona].ToDecimal(),
                    PozostaloDoZaplaty = row[Faktura.PozostaloDoZaplaty].ToDecimal(),
                    IDAutoKP = row[Faktura.IDAutoKP].ToNullableInt(),
                    DokumentWystawil = row[Faktura.OperatorWystawil].ToString(),
                    DokumentOdebral = row[Faktura.OperatorOdebral].ToString(),
                    LiczOdCenBrutto = row[Faktura.SprzedazLiczonaWgCenBrutto].ToBool(false),
                    FakturaDoParagonu = row[Faktura.FakturaDoParagonu].ToBool(false),
                    ProceduraOSS = row[Faktura.ProceduraOSS].ToBool(false),
                    DokumentWydrukowany = row[Faktura.Wydrukowany].ToBool(false),
                    DokumentZamkniety = row[Faktura.DokumentZamkniety].ToBool(false),
                    DokumentZaplacony = row[Faktura.Oplacony].ToBool(false),
                    MaKorekte = row[Faktura.DokumentZkorekta].ToBool(false),
                    DokumentWyslanyMailem = row[Faktura.DokumentWyslanyMailem].ToBool(false),
                    DokumentWyslanyPoczta = row[Faktura.DokumentWyslanyPoczta].ToBool(false),
                    Usuniety = row[Faktura.DokKasowy].ToBool(false),
                    Informacje = row[Faktura.Informacje].ToString(),
                    NrWyciaguBankowego = row[Faktura.NrWyciaguBankowego].ToString(),
                    WalutaSymbol = row[Faktura.WalutaSymbol].ToString(),
                    WalutaKurs = row[Faktura.WalutaKurs].ToDecimal(decimal.One, 6),
                    WalutaInfo = row[Faktura.WalutaInfo].ToString(),
                    StanZaplaty = row[Faktura.StanZaplaty].ToInt(),
                    SprzedawcaNazwa = row[Faktura.SprzedawcaNazwa].ToString(),
                    SprzedawcaAdres = row[Faktura.SprzedawcaAdres].ToString(),
                    SprzedawcaNIP = row[Faktura.SprzedawcaKod].ToString(),
                    NabywcaNazwa = row[Faktura.NabywcaNazwa].ToString(),
                    NabywcaAdres = row[Faktura.NabywcaAdres].ToString(),
                    NabywcaNIP = row[Faktura.NabywcaKod].ToString(),
                    LiczbaMiejscPP = row[Faktura.LiczbaMiejscPP].ToInt(2),
                    DCUserID = row[Faktura.DodajOperatID].ToInt(),
                    DCUserName = row[Faktura.DodajOperatOpis].ToString(),
                    DCDate = row[Faktura.DodajData].ToDateTime(),
                    DMUserID = row[Faktura.ModyfikujOperatID].ToInt(),
                    DMUserName = row[Faktura.ModyfikujOperatOpis].ToString(),
                    DMDate = row[Faktura.ModyfikujData].ToDateTime(),
                    PonaglenieWyslane = row[Faktura.PonaglenieWyslane].ToBool(),
                    PonaglenieLiczba = row[Faktura.PonaglenieLiczba].ToInt(),
                    PonaglenieData = row[Faktura.PonaglenieData].ToNullableDateTime(),
                    WezwanieData = row[Faktura.WezwanieData].ToNullableDateTime(),
                    PotwierdzenieWyslane = row[Faktura.PotwierdzenieWyslane].ToBool(),
                    PotwierdzenieData = row[Faktura.PotwierdzenieData].ToNullableDateTime(),
                    SzablonID = row[Faktura.SzablonID].ToInt(),
                    SzablonEtykietID = row[Faktura.SzablonEtykietID].ToInt(0),
                    Oznaczenie = row[Faktura.Oznaczenie].ToString(),
                    DrukTytul = row[Faktura.DrukTytul].ToString(),
                    DrukTytulDataDostawy = row[Faktura.DrukTytulDataDostawy].ToString(),
                    DrukUsunFormeZaplaty = row[Faktura.DrukUsunFormeZaplaty].ToBool(),
                    DrukUsunDateZaplaty = row[Faktura.DrukUsunDateZaplaty].ToBool(),
                    DrukUsunDateDostawy = row[Faktura.DrukUsunDateDostawy].ToBool(),
                    DrukFormularzPrzelewu = row[Faktura.DrukFormularzPrzelewu].ToBool(),
                    DrukUsunPodpisy = row[Faktura.DrukBezMiejsca].ToBool(),
                    DrukUsunPrzeliczenie = row[Faktura.DrukBezPrzeliczenia].ToBool(false),
                    DrukPrzeliczKwotyNB = row[Faktura.DrukPrzeliczKwotyNB].ToBool(false),
                    DrukPrzeliczKwotyVAT = row[Faktura.DrukPrzeliczKwotyVAT].ToBool(false),
                    DrukKodQRPlatnosc = row[Faktura.DrukKodQRPlatnosc].ToBool(),
                    OdbiorcaNazwa = row[Faktura.OdbiorcaNazwa].ToString(),
                    OdbiorcaAdres = row[Faktura.OdbiorcaAdres].ToString(),
                    OdbiorcaNIP = row[Faktura.OdbiorcaKod].ToString(),
                    DodatkowePola = row[Faktura.DodatkowePola].ToString(),
                    SplitPayment = row[Faktura.SplitPayment].ToBool(false),
                    RachunekNazwaBanku = row[Faktura.RachunekBankowyNazwaBankuNowe].ToString(),
                    RachunekNumerKonta = row[Faktura.RachunekBankowyNumerKontaNowe].ToString(),
                    RachunekNumerKontaVAT = row[Faktura.RachunekBankowyNumerKontaVatNowe].ToString(),
                    RachunekSWIFT = row[Faktura.RachunekBankowySwiftNowe].ToString(),
                    JpkKodyGTU = row[Faktura.JpkKodyGTU].ToString(),
                    JpkKodyProcedur = row[Faktura.JpkKodyProcedur].ToString(),
                    KSeFReferenceNumber = row[Faktura.KSeFReferenceNumber].ToString(),
                    KSeFCustomReferenceNumber = row[Faktura.KSeFCustomReferenceNumber].ToString(),
                    KSeFDataWystawienia = row[Faktura.KSeFDataWystawienia].ToNullableDateTime(),
                    KSeFVerificationHash = row[Faktura.KSeFVerificationHash].ToString(),
                    ZwolnieniePodstawa = row[Faktura.KSeFZwolnienieOpodatkowania].ToInt(0),
                    ZwolnienieTytul = row[Faktura.KSeFZwolnienieOpodatkowaniaTytul].ToString(),
                    MapowaniaTransakcjiKSeF = row[Faktura.MapowaniaTransakcjiKSeF].ToString(),
                    UtworzonyDokumentKSeF = row[Faktura.UtworzonyDokumentKSeF].ToBool(false),
                    KSeFTargetApiUrl = row[Faktura.KSeFTargetApiUrl].ToString(),
                    KSeFStatus = row[Faktura.KSeFStatus].ToString(),
                    GuidLiniiNumeracji = row[Faktura.GuidLiniiNumeracji].ToGuid(),
                };
            }
            catch (Exception ex)
            {
                // The original exception goes to RowConversionException.GetException together with
                // the row. Whatever that call returns is thrown, so callers catch that exception
                // rather than the raw conversion error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dane do wiersza podstawowej tabeli z bazy (klasy CDatabaseTableInfo).
        /// </summary>
        public static void WriteRow(CFakturaSprzedazy faktura, DataRow row)
        {
            // Writes the Guid in braced "B" format, upper-cased. For example, a Guid whose text
            // starts "0a1b" is stored as "{0A1B…}". The key column Faktura.IDDokumentu is never
            // assigned in WriteRow, so the row keeps the key it already has.
            row[Faktura.Guid] = faktura.Guid.ToString("B").ToUpper();
            row[Faktura.Numer] = faktura.NrDokumentu;
            row[Faktura.NumerOstatniGMR] = faktura.NrOstatniGMR;
            row[Faktura.NumerFormat] = faktura.FormatNumeru;
            row[Faktura.IDPodmiotu] = faktura.IDPodmiotu;
            row[Faktura.IDKontrahenta] = faktura.IDKontrahenta;
            row[Faktura.IDWystawcy] = faktura.IDOdbiorcy.ToNullableDatabase(); // ID odbiorcy takze zapisuje sie do wwartosci IDOdbiorcy
            row[Faktura.IDKasy] = faktura.IDKasy;
            row[Faktura.IDParagonu] = faktura.IDParagonu.ToNullableDatabase();
            row[Faktura.IDFlagi] = faktura.IDFlagi.ToNullableDatabase();
            row[Faktura.DataSkrot] = faktura.MiejsceWystawienia;
            row[Faktura.DataWystawienia] = faktura.DataWystawienia;
            row[Faktura.DataSprzedazy] = faktura.DataSprzedazy;
            row[Faktura.DataTerminaPlatnosci] = faktura.DataTerminZaplaty;
            // Each of the three dates is written twice: as a DateTime above, and converted by
            // ToInt into its underscored column here. UtworzDokument reads only the DateTime
            // columns, so changing a date through WriteRow keeps both forms in step.
            row[Faktura._DataWystawienia] = faktura.DataWystawienia.ToInt();
            row[Faktura._DataSprzedazy] = faktura.DataSprzedazy.ToInt();
            row[Faktura._DataTerminaPlatnosci] = faktura.DataTerminZaplaty.ToInt();
            // Always reset to 0 on every write, whatever the row held before. UtworzDokument never
            // reads this column.
            row[Faktura.TryIDOdbioru] = 0;
            row[Faktura.SposobZaplaty] = faktura.SposobZaplaty;
            row[Faktura.RachunekBankowyNazwaBanku] = faktura.NazwaBanku;
            row[Faktura.RachunekBankowyNumerKonta] = faktura.NumerKonta;
            row[Faktura.WartoscNetto] = faktura.WartoscNetto;
            row[Faktura.WartoscBrutto] = faktura.WartoscBrutto;
            row[Faktura.WartoscZaplacona] = faktura.WartoscZaplacona;
            row[Faktura.PozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            // The (object) cast is needed because ?? cannot combine int? with DBNull.Value without
            // a shared type. A null IDAutoKP becomes DBNull.Value.
            row[Faktura.IDAutoKP] = faktura.IDAutoKP ?? (object)DBNull.Value;
            // Always cleared to DBNull.Value on every write, whatever WezwanieData holds.
            // UtworzDokument never reads this column.
            row[Faktura.WezwanieID] = DBNull.Value;
            row[Faktura.OperatorWystawil] = faktura.DokumentWystawil;
            row[Faktura.OperatorOdebral] = faktura.DokumentOdebral;
            // Stored as the integer 1 or 0. The other boolean columns below receive the bool value
            // itself.
            row[Faktura.SprzedazLiczonaWgCenBrutto] = faktura.LiczOdCenBrutto ? 1 : 0;
            row[Faktura.Wydrukowany] = faktura.DokumentWydrukowany;
            row[Faktura.FakturaDoParagonu] = faktura.FakturaDoParagonu;
            row[Faktura.ProceduraOSS] = faktura.ProceduraOSS;
            row[Faktura.DokumentZamkniety] = faktura.DokumentZamkniety;
            row[Faktura.Oplacony] = faktura.DokumentZaplacony;
            row[Faktura.DokumentWyslanyMailem] = faktura.DokumentWyslanyMailem;
            row[Faktura.DokumentWyslanyPoczta] = faktura.DokumentWyslanyPoczta;
            row[Faktura.DokumentZkorekta] = faktura.MaKorekte;
            // Usuniety goes to DokKasowy, the same column UtworzDokument reads it from. Renaming
            // either side alone would break the round trip.
            row[Faktura.DokKasowy] = faktura.Usuniety;
            row[Faktura.Informacje] = faktura.Informacje;
            row[Faktura.NrWyciaguBankowego] = faktura.NrWyciaguBankowego;
            row[Faktura.WalutaSymbol] = faktura.WalutaSymbol;
            row[Faktura.WalutaKurs] = faktura.WalutaKurs;
            row[Faktura.WalutaInfo] = faktura.WalutaInfo;
            row[Faktura.StanZaplaty] = faktura.StanZaplaty;
            row[Faktura.SprzedawcaNazwa] = faktura.SprzedawcaNazwa;
            row[Faktura.SprzedawcaAdres] = faktura.SprzedawcaAdres;
            row[Faktura.SprzedawcaKod] = faktura.SprzedawcaNIP;
            row[Faktura.NabywcaNazwa] = faktura.NabywcaNazwa;
            row[Faktura.NabywcaAdres] = faktura.NabywcaAdres;
            row[Faktura.NabywcaKod] = faktura.NabywcaNIP;
            row[Faktura.OdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[Faktura.OdbiorcaAdres] = faktura.OdbiorcaAdres;
            row[Faktura.OdbiorcaKod] = faktura.OdbiorcaNIP;
            row[Faktura.LiczbaMiejscPP] = faktura.LiczbaMiejscPP;
            row[Faktura.PonaglenieWyslane] = faktura.PonaglenieWyslane;
            row[Faktura.PonaglenieLiczba] = faktura.PonaglenieLiczba;
            // "DBNull.Value as object" gives the conditional a shared object type with the boxed
            // DateTime. A null date is stored as DBNull.Value, and WezwanieData, PotwierdzenieData
            // and KSeFDataWystawienia follow the same pattern.
            row[Faktura.PonaglenieData] = faktura.PonaglenieData != null ? faktura.PonaglenieData.Value : DBNull.Value as object;
            row[Faktura.WezwanieData] = faktura.WezwanieData != null ? faktura.WezwanieData.Value : DBNull.Value as object;
            row[Faktura.PotwierdzenieWyslane] = faktura.PotwierdzenieWyslane;
            row[Faktura.PotwierdzenieData] = faktura.PotwierdzenieData != null ? faktura.PotwierdzenieData.Value : DBNull.Value as object;
            row[Faktura.DodajOperatID] = faktura.DCUserID;
            row[Faktura.DodajOperatOpis] = faktura.DCUserName;
            row[Faktura.DodajData] = faktura.DCDate;
            row[Faktura.ModyfikujOperatID] = faktura.DMUserID;
            row[Faktura.ModyfikujOperatOpis] = faktura.DMUserName;
            row[Faktura.ModyfikujData] = faktura.DMDate;
            row[Faktura.SzablonID] = faktura.SzablonID;
            row[Faktura.SzablonEtykietID] = faktura.SzablonEtykietID;
            row[Faktura.Oznaczenie] = faktura.Oznaczenie;
            row[Faktura.DrukTytul] = faktura.DrukTytul;
            row[Faktura.DrukTytulDataDostawy] = faktura.DrukTytulDataDostawy;
            row[Faktura.DrukUsunFormeZaplaty] = faktura.DrukUsunFormeZaplaty;
            row[Faktura.DrukUsunDateZaplaty] = faktura.DrukUsunDateZaplaty;
            row[Faktura.DrukUsunDateDostawy] = faktura.DrukUsunDateDostawy;
            row[Faktura.DrukFormularzPrzelewu] = faktura.DrukFormularzPrzelewu;
            // These two lines mirror the reads: DrukUsunPodpisy goes to DrukBezMiejsca, and
            // DrukUsunPrzeliczenie goes to DrukBezPrzeliczenia.
            row[Faktura.DrukBezMiejsca] = faktura.DrukUsunPodpisy;
            row[Faktura.DrukBezPrzeliczenia] = faktura.DrukUsunPrzeliczenie;
            row[Faktura.DrukPrzeliczKwotyNB] = faktura.DrukPrzeliczKwotyNB;
            row[Faktura.DrukPrzeliczKwotyVAT] = faktura.DrukPrzeliczKwotyVAT;
            row[Faktura.DrukKodQRPlatnosc] = faktura.DrukKodQRPlatnosc;
            row[Faktura.DodatkowePola] = faktura.DodatkowePola;
            row[Faktura.SplitPayment] = faktura.SplitPayment;
            row[Faktura.RachunekBankowyNazwaBankuNowe] = faktura.RachunekNazwaBanku;
            row[Faktura.RachunekBankowyNumerKontaNowe] = faktura.RachunekNumerKonta;
            row[Faktura.RachunekBankowyNumerKontaVatNowe] = faktura.RachunekNumerKontaVAT;
            row[Faktura.RachunekBankowySwiftNowe] = faktura.RachunekSWIFT;
            row[Faktura.JpkKodyGTU] = faktura.JpkKodyGTU;
            row[Faktura.JpkKodyProcedur] = faktura.JpkKodyProcedur;
            row[Faktura.KSeFReferenceNumber] = faktura.KSeFReferenceNumber;
            row[Faktura.KSeFCustomReferenceNumber] = faktura.KSeFCustomReferenceNumber;
            row[Faktura.KSeFDataWystawienia] = faktura.KSeFDataWystawienia != null ? faktura.KSeFDataWystawienia.Value : DBNull.Value as object;
            row[Faktura.KSeFVerificationHash] = faktura.KSeFVerificationHash;
            // ZwolnieniePodstawa is stored under the KSeFZwolnienieOpodatkowania column name,
            // matching UtworzDokument.
            row[Faktura.KSeFZwolnienieOpodatkowania] = faktura.ZwolnieniePodstawa;
            row[Faktura.KSeFZwolnienieOpodatkowaniaTytul] = faktura.ZwolnienieTytul;
            row[Faktura.MapowaniaTransakcjiKSeF] = faktura.MapowaniaTransakcjiKSeF;
            row[Faktura.UtworzonyDokumentKSeF] = faktura.UtworzonyDokumentKSeF;
            row[Faktura.KSeFTargetApiUrl] = faktura.KSeFTargetApiUrl;
            row[Faktura.KSeFStatus] = faktura.KSeFStatus;
            // Assigned directly, without the "B" upper-case text conversion applied to Guid at the
            // top. DajOpcjeNumeracji relies on this value after the invoice is reloaded.
            row[Faktura.GuidLiniiNumeracji] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Zwraca opcje numeracji dla dokumentu. 
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // Passes the fixed DokumentNumerowany.FAKTURA kind together with this invoice's
            // IDPodmiotu and GuidLiniiNumeracji. Both must already be set, for example by
            // UtworzDokument, before calling. OpcjeNumeracji.UtworzDlaDokumentu chooses the
            // options from these values and ustawienia.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURA, this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }

        string IDokumentZaplata.SposobZaplaty 
        {
            // An explicit interface member that forwards to the class's own SposobZaplaty. Code
            // holding the invoice as IDokumentZaplata therefore reads and writes the same value
            // that UtworzDokument loads and WriteRow saves.
            get { return this.SposobZaplaty; }
            set { this.SposobZaplaty = value; }
        }
    }
}
