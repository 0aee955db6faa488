/*
 * Converts a document of kind FakturaProforma between its object form and a DataRow whose columns
 * are named by the constants below. UtworzDokument builds a fresh instance from a row by passing
 * each column through a DataGettingHelper conversion. WriteRow goes the other way and copies the
 * object's values into an existing row. It also fills a few derived or fixed columns that are
 * never read back. The constructor fixes the document kind and its short code, and the properties
 * hold the fields this class adds to its base. DajOpcjeNumeracji and the two payment properties
 * build their results from state that the row round trip loads and saves.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyProforma
{
    /// <summary>
    /// Only IDokumentZaplata.SposobZaplaty is implemented explicitly in this class. The row mapping
    /// below covers both the properties declared here and many inherited ones, so a new persisted
    /// field needs a constant, a read line and a write line.
    /// </summary>
    public class CFakturaProforma : BaseClasses.Models.DokumentKupnaSprzedazyBase, BaseClasses.Interfaces.Entities.IDokumentNumerowany, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, BaseClasses.Interfaces.Entities.ISplitPayment, BaseClasses.Interfaces.Entities.ISzablonEtykiet, BaseClasses.Models.IDokumentWartosci, BaseClasses.Models.IDokumentZaplata, BaseClasses.Models.ISupportPaymentDescription
    {
        /// <summary>
        /// base() runs before this body, so the two assignments overwrite whatever the base
        /// constructor leaves in RodzajDokumentu and RodzajDokumentuSkrot. UtworzDokument uses an
        /// object initializer and sets neither of them, so every loaded instance also carries this
        /// kind and the "FP" code.
        /// </summary>
        public CFakturaProforma() : base()
        {
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaProforma;
            RodzajDokumentuSkrot = "FP";
        }

        // Column names of the BDFakturyProforma table.
        const string columnGuid = "Guid";
        /// <summary>
        /// UtworzDokument reads ID, but WriteRow never assigns it. Whatever the target row already
        /// holds in ID stays there.
        /// </summary>
        const string columnID = "ID";
        /// <summary>
        /// The property NrDokumentu is stored in a column named NumerFaktury, so the property name
        /// and the column text differ.
        /// </summary>
        const string columnNrDokumentu = "NumerFaktury";
        const string columnNrOstatniGMR = "NrOstatniGMR";
        const string columnFormatNumeru = "FormatNumeru";
        const string columnIDPodmiotu = "IDPodmiotu";
        const string columnIDKontrahenta = "IDKontrahenta";
        const string columnIDOdbiorcy = "IDOdbiorcy";
        const string columnIDKasy = "IDKasy";
        const string columnIDFlagi = "IDFlagi";
        const string columnMiejsceWystawienia = "MiejsceWystawienia";
        const string columnDataWystawienia = "DataWystawienia";
        const string columnDataSprzedazy = "DataSprzedazy";
        const string columnDataTerminZaplaty = "DataTerminZaplaty";
        const string columnSposobZaplaty = "SposobZaplaty";
        const string columnNazwaBanku = "NazwaBanku";
        const string columnNumerKonta = "NumerKonta";
        const string columnWartoscNetto = "WartoscNetto";
        const string columnWartoscBrutto = "WartoscBrutto";
        const string columnWartoscZaplacona = "WartoscZaplacona";
        const string columnPozostaloDoZaplaty = "PozostaloDoZaplaty";
        const string columnDokumentWystawil = "DokumentWystawil";
        const string columnDokumentOdebral = "DokumentOdebral";
        const string columnLiczOdCenBrutto = "LiczOdCenBrutto";
        const string columnDokumentWydrukowany = "DokumentWydrukowany";
        const string columnDokumentZamkniety = "DokumentZamkniety";
        const string columnDokumentZaplacony = "DokumentZaplacony";
        const string columnDokumentWyslanyMailem = "DokumentWyslanyMailem";
        const string columnDokumentWyslanyPoczta = "DokumentWyslanyPoczta";
        const string columnUsuniety = "Usuniety";
        const string columnInformacje = "Informacje";
        const string columnNrWyciaguBankowego = "NrWyciaguBankowego";
        const string columnWalutaSymbol = "WalutaSymbol";
        const string columnWalutaKurs = "WalutaKurs";
        const string columnWalutaInfo = "WalutaInfo";
        const string columnStanZaplaty = "StanZaplaty";
        const string columnSprzedawcaNazwa = "SprzedawcaNazwa";
        const string columnSprzedawcaAdres = "SprzedawcaAdres";
        const string columnSprzedawcaNIP = "SprzedawcaNIP";
        const string columnNabywcaNazwa = "NabywcaNazwa";
        const string columnNabywcaAdres = "NabywcaAdres";
        const string columnNabywcaNIP = "NabywcaNIP";
        const string columnLiczbaMiejscPP = "LiczbaMiejscPP";
        const string columnDCUserID = "DCUserID";
        const string columnDCUserName = "DCUserName";
        const string columnDCDate = "DCDate";
        const string columnDMUserID = "DMUserID";
        const string columnDMUserName = "DMUserName";
        const string columnDMDate = "DMDate";
        const string columnPonaglenieWyslane = "PonaglenieWyslane";
        const string columnPonaglenieLiczba = "PonaglenieLiczba";
        const string columnPonaglenieData = "PonaglenieData";
        const string columnSzablonID = "SzablonID";
        const string columnSzablonEtykietID = "SzablonEtykietID";
        const string columnOznaczenie = "Oznaczenie";
        const string columnDrukTytul = "DrukTytul";
        const string columnDrukTytulDataDostawy = "DrukTytulDataDostawy";
        const string columnDrukUsunFormeZaplaty = "DrukUsunFormeZaplaty";
        const string columnDrukUsunDateZaplaty = "DrukUsunDateZaplaty";
        const string columnDrukUsunDateDostawy = "DrukUsunDateDostawy";
        const string columnDrukFormularzPrzelewu = "DrukFormularzPrzelewu";
        const string columnDrukUsunPodpisy = "DrukUsunPodpisy";
        const string columnDrukUsunPrzeliczenie = "DrukUsunPrzeliczenie";
        const string columnDrukPrzeliczKwotyNB = "DrukPrzeliczKwotyNB";
        const string columnDrukPrzeliczKwotyVAT = "DrukPrzeliczKwotyVAT";
        const string columnDrukKodQRPlatnosc = "DrukKodQRPlatnosc";
        const string columnDrukUsunNIP = "DrukUsunNIP";
        const string columnOdbiorcaNazwa = "OdbiorcaNazwa";
        const string columnOdbiorcaAdres = "OdbiorcaAdres";
        const string columnOdbiorcaNIP = "OdbiorcaNIP";
        /// <summary>
        /// The property IDFaktury maps to the column IDFakturaDoProformy, not to a column named
        /// IDFaktury.
        /// </summary>
        const string columnIDFaktury = "IDFakturaDoProformy";
        const string columnIDParagonu = "IDParagonu";
        const string columnDodatkowePola = "DodatkowePola";
        const string columnSplitPayment = "SplitPayment";
        const string columnRachunekNazwaBanku = "RachunekNazwaBanku";
        const string columnRachunekNumerKonta = "RachunekNumerKonta";
        const string columnRachunekNumerKontaVAT = "RachunekNumerKontaVAT";
        const string columnRachunekSWIFT = "RachunekSWIFT";
        const string columnJpkKodyGTU = "JpkKodyGTU";
        const string columnJpkKodyProcedur = "JpkKodyProcedur";
        const string columnGuidLiniiNumeracji = "GuidLiniiNumeracji";
        /// <summary>
        /// WriteRow writes the four *Int date columns and NumerPowKasowy, but UtworzDokument never
        /// reads them. On load, the dates come only from the DateTime columns.
        /// </summary>
        const string columnDataWystawieniaInt = "DataWystawieniaInt";
        const string columnDataSprzedazyInt = "DataSprzedazyInt";
        const string columnDataTerminZaplatyInt = "DataTerminZaplatyInt";
        /// <summary>
        /// WriteRow always stores 0 here rather than deriving a value from any date of the
        /// document.
        /// </summary>
        const string columnDataPowstaniaObowiazkuVATInt = "DataPowstaniaObowiazkuVATInt";
        /// <summary>
        /// WriteRow always writes DBNull.Value to this column, and this class has no property for
        /// it.
        /// </summary>
        const string columnNumerPowKasowy = "NumerPowKasowy";

        /// <summary>
        /// Null means no linked record. WriteRow turns null into DBNull.Value with the ?? operator,
        /// and UtworzDokument reads the column back through ToNullableInt.
        /// </summary>
        private int? _IDFaktury = default;
        public int? IDFaktury
        {
            get { return _IDFaktury; }
            set { _IDFaktury = value; }
        }

        /// <summary>
        /// Handled exactly like IDFaktury: null is written as DBNull.Value and read back through
        /// ToNullableInt.
        /// </summary>
        private int? _IDParagonu = default;
        public int? IDParagonu
        {
            get { return _IDParagonu; }
            set { _IDParagonu = value; }
        }

        /// <summary>
        /// This date is a non-nullable DateTime. WriteRow stores it both directly and, through
        /// DateTimeHelper.ToInt, in DataTerminZaplatyInt, but only the DateTime column is read
        /// back.
        /// </summary>
        private DateTime _DataTerminZaplaty = default;
        public DateTime DataTerminZaplaty
        {
            get { return _DataTerminZaplaty; }
            set { _DataTerminZaplaty = value; }
        }

        private bool _DrukFormularzPrzelewu = default;
        public bool DrukFormularzPrzelewu
        {
            get { return _DrukFormularzPrzelewu; }
            set { _DrukFormularzPrzelewu = value; }
        }

        /// <summary>
        /// UtworzDokument passes true as the extra argument when reading this flag. Most other Druk
        /// flags pass false or nothing, so this one loads differently from its siblings.
        /// </summary>
        private bool _DrukKodQRPlatnosc = default;
        public bool DrukKodQRPlatnosc
        {
            get { return _DrukKodQRPlatnosc; }
            set { _DrukKodQRPlatnosc = value; }
        }

        /// <summary>
        /// Read with false as the extra argument, while the paired flag DrukPrzeliczKwotyVAT is
        /// read with true.
        /// </summary>
        private bool _DrukPrzeliczKwotyNB = default;
        public bool DrukPrzeliczKwotyNB
        {
            get { return _DrukPrzeliczKwotyNB; }
            set { _DrukPrzeliczKwotyNB = value; }
        }

        private bool _DrukPrzeliczKwotyVAT = default;
        public bool DrukPrzeliczKwotyVAT
        {
            get { return _DrukPrzeliczKwotyVAT; }
            set { _DrukPrzeliczKwotyVAT = value; }
        }

        /// <summary>
        /// Free text copied to and from the DrukTytul column unchanged; this class does no
        /// formatting or length check.
        /// </summary>
        private string _DrukTytul = default;
        public string DrukTytul
        {
            get { return _DrukTytul; }
            set { _DrukTytul = value; }
        }

        private string _DrukTytulDataDostawy = default;
        public string DrukTytulDataDostawy
        {
            get { return _DrukTytulDataDostawy; }
            set { _DrukTytulDataDostawy = value; }
        }

        private bool _DrukUsunDateDostawy = default;
        public bool DrukUsunDateDostawy
        {
            get { return _DrukUsunDateDostawy; }
            set { _DrukUsunDateDostawy = value; }
        }

        private bool _DrukUsunDateZaplaty = default;
        public bool DrukUsunDateZaplaty
        {
            get { return _DrukUsunDateZaplaty; }
            set { _DrukUsunDateZaplaty = value; }
        }

        private bool _DrukUsunFormeZaplaty = default;
        public bool DrukUsunFormeZaplaty
        {
            get { return _DrukUsunFormeZaplaty; }
            set { _DrukUsunFormeZaplaty = value; }
        }

        private bool _DrukUsunPodpisy = default;
        public bool DrukUsunPodpisy
        {
            get { return _DrukUsunPodpisy; }
            set { _DrukUsunPodpisy = value; }
        }

        private bool _DrukUsunPrzeliczenie = default;
        public bool DrukUsunPrzeliczenie
        {
            get { return _DrukUsunPrzeliczenie; }
            set { _DrukUsunPrzeliczenie = value; }
        }

        /// <summary>
        /// Read with true as the extra argument, like DrukKodQRPlatnosc and DrukPrzeliczKwotyVAT,
        /// and unlike the other DrukUsun flags.
        /// </summary>
        private bool _DrukUsunNIP = default;
        public bool DrukUsunNIP
        {
            get { return _DrukUsunNIP; }
            set { _DrukUsunNIP = value; }
        }

        /// <summary>
        /// WriteRow stores this flag as the integer 1 or 0, unlike the other flags, which it
        /// assigns as bool values. UtworzDokument reads it through ToBool with false as the extra
        /// argument.
        /// </summary>
        private bool _LiczOdCenBrutto = default;
        public bool LiczOdCenBrutto
        {
            get
            {
                return _LiczOdCenBrutto;
            }

            set
            {
                _LiczOdCenBrutto = value;
            }
        }

        /// <summary>
        /// Plain text stored in the Oznaczenie column as given; nothing in this class parses or
        /// checks it.
        /// </summary>
        private string _Oznaczenie = default;
        public string Oznaczenie
        {
            get
            {
                return _Oznaczenie;
            }

            set
            {
                _Oznaczenie = value;
            }
        }

        /// <summary>
        /// Null when no date is set. WriteRow maps null to DBNull.Value through an explicit null
        /// check, and UtworzDokument reads it with ToNullableDateTime.
        /// </summary>
        private DateTime? _PonaglenieData = default;
        public DateTime? PonaglenieData
        {
            get
            {
                return _PonaglenieData;
            }

            set
            {
                _PonaglenieData = value;
            }
        }

        /// <summary>
        /// Kept independently of PonaglenieWyslane and PonaglenieData. Nothing in this class
        /// increments the count or keeps the three values consistent with each other.
        /// </summary>
        private int _PonaglenieLiczba = default;
        public int PonaglenieLiczba
        {
            get
            {
                return _PonaglenieLiczba;
            }

            set
            {
                _PonaglenieLiczba = value;
            }
        }

        private bool _PonaglenieWyslane = default;
        public bool PonaglenieWyslane
        {
            get
            {
                return _PonaglenieWyslane;
            }

            set
            {
                _PonaglenieWyslane = value;
            }
        }

        /// <summary>
        /// This class does not compute the value from WartoscBrutto and WartoscZaplacona. It is
        /// copied to and from the row as given, so it changes only when a caller sets it.
        /// </summary>
        private decimal _PozostaloDoZaplaty = default;
        public decimal PozostaloDoZaplaty
        {
            get
            {
                return _PozostaloDoZaplaty;
            }

            set
            {
                _PozostaloDoZaplaty = value;
            }
        }

        /// <summary>
        /// This class never interprets these int values; they pass unchanged between the property
        /// and the StanZaplaty column.
        /// </summary>
        private int _StanZaplaty = default;
        public int StanZaplaty
        {
            get
            {
                return _StanZaplaty;
            }

            set
            {
                _StanZaplaty = value;
            }
        }

        /// <summary>
        /// Read with no extra argument, while SzablonEtykietID below is read with 0.
        /// </summary>
        private int _SzablonID = default;
        public int SzablonID
        {
            get
            {
                return _SzablonID;
            }

            set
            {
                _SzablonID = value;
            }
        }

        /// <summary>
        /// UtworzDokument reads it through ToInt with 0 as the extra argument, and WriteRow writes
        /// it back unchanged.
        /// </summary>
        private int _SzablonEtykietID = default;
        public int SzablonEtykietID
        {
            get
            {
                return _SzablonEtykietID;
            }

            set
            {
                _SzablonEtykietID = value;
            }
        }

        /// <summary>
        /// Only copied to and from the Usuniety column. Setting it has no other effect in this
        /// class, and WriteRow still writes the full row.
        /// </summary>
        private bool _Usuniety = default;
        public bool Usuniety
        {
            get
            {
                return _Usuniety;
            }

            set
            {
                _Usuniety = value;
            }
        }

        /// <summary>
        /// Set from the row or by a caller. Nothing in this class derives it from WartoscNetto,
        /// LiczOdCenBrutto or any positions.
        /// </summary>
        private decimal _WartoscBrutto = default;
        public decimal WartoscBrutto
        {
            get
            {
                return _WartoscBrutto;
            }

            set
            {
                _WartoscBrutto = value;
            }
        }

        /// <summary>
        /// Stored as given, like WartoscBrutto; the class keeps no rule linking the two amounts.
        /// </summary>
        private decimal _WartoscNetto = default;
        public decimal WartoscNetto
        {
            get
            {
                return _WartoscNetto;
            }

            set
            {
                _WartoscNetto = value;
            }
        }

        /// <summary>
        /// Opaque text: this class neither parses nor validates it, and the row round trip passes
        /// it through unchanged.
        /// </summary>
        private string _DodatkowePola = default;
        public string DodatkowePola
        {
            get
            {
                return _DodatkowePola;
            }

            set
            {
                _DodatkowePola = value;
            }
        }

        /// <summary>
        /// A string copied verbatim to and from JpkKodyGTU. Any splitting into separate codes
        /// happens outside this class.
        /// </summary>
        private string _JpkKodyGTU = default;
        public string JpkKodyGTU
        {
            get
            {
                return _JpkKodyGTU;
            }

            set
            {
                _JpkKodyGTU = value;
            }
        }

        /// <summary>
        /// Handled the same way as JpkKodyGTU: a single string stored and read back unchanged.
        /// </summary>
        private string _JpkKodyProcedur = default;
        public string JpkKodyProcedur
        {
            get
            {
                return _JpkKodyProcedur;
            }

            set
            {
                _JpkKodyProcedur = value;
            }
        }

        /// <summary>
        /// Concatenates a resource text with NrDokumentu. If NrDokumentu is null, C# string
        /// concatenation treats it as empty, so the result is just the resource text.
        /// </summary>
        public string ZaplataTytul => Resources.Teksty.txtDokumentNaTowaryUslugiNrDok + NrDokumentu;

        /// <summary>
        /// Built from the document Guid rather than the number, so it stays the same when
        /// NrDokumentu changes, as long as the Guid is unchanged.
        /// </summary>
        public string ZaplataIdentyfikator => Guid.ToString();

        /// <summary>
        /// Returns a new instance built from the row. A column missing from the row's table makes
        /// the DataRow indexer throw, and a failed conversion also throws. Either way the catch
        /// below handles it.
        /// </summary>
        public static CFakturaProforma UtworzDokument(DataRow row)
        {
            // The whole object initializer sits inside one try. The first failing column aborts
            // the load, and no partly filled object is returned.
            try
            {
                // Fields without a column, such as RodzajDokumentu, keep the values the
                // constructor set. Several conversions take an extra argument: IDKasy 1,
                // LiczbaMiejscPP 2, SzablonEtykietID 0, WalutaKurs 1 and 6, and true or false for
                // some flags. Changing those arguments changes what a load produces for those
                // columns.
                return new CFakturaProforma
                {
                    Guid = DataGettingHelper.ToGuid(row[columnGuid]),
                    ID = DataGettingHelper.ToInt(row[columnID]),
                    NrDokumentu = DataGettingHelper.ToString(row[columnNrDokumentu]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row[columnNrOstatniGMR]),
                    FormatNumeru = DataGettingHelper.ToString(row[columnFormatNumeru]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[columnIDPodmiotu]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[columnIDKontrahenta]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row[columnIDOdbiorcy]),
                    IDKasy = DataGettingHelper.ToInt(row[columnIDKasy], 1),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[columnIDFlagi]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[columnMiejsceWystawienia]),
                    DataWystawienia = DataGettingHelper.ToDateTime(row[columnDataWystawienia]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row[columnDataSprzedazy]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row[columnDataTerminZaplaty]),
                    SposobZaplaty = DataGettingHelper.ToString(row[columnSposobZaplaty]),
                    NazwaBanku = DataGettingHelper.ToString(row[columnNazwaBanku]),
                    NumerKonta = DataGettingHelper.ToString(row[columnNumerKonta]),
                    WartoscNetto = DataGettingHelper.ToDecimal(row[columnWartoscNetto]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row[columnWartoscBrutto]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row[columnWartoscZaplacona]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[columnPozostaloDoZaplaty]),
                    DokumentWystawil = DataGettingHelper.ToString(row[columnDokumentWystawil]),
                    DokumentOdebral = DataGettingHelper.ToString(row[columnDokumentOdebral]),
                    LiczOdCenBrutto = DataGettingHelper.ToBool(row[columnLiczOdCenBrutto], false),
                    DokumentWydrukowany = DataGettingHelper.ToBool(row[columnDokumentWydrukowany]),
                    DokumentZamkniety = DataGettingHelper.ToBool(row[columnDokumentZamkniety]),
                    DokumentZaplacony = DataGettingHelper.ToBool(row[columnDokumentZaplacony]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row[columnDokumentWyslanyMailem]),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[columnDokumentWyslanyPoczta], false),
                    Usuniety = DataGettingHelper.ToBool(row[columnUsuniety]),
                    Informacje = DataGettingHelper.ToString(row[columnInformacje]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[columnNrWyciaguBankowego]),
                    WalutaSymbol = DataGettingHelper.ToString(row[columnWalutaSymbol]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[columnWalutaKurs], 1, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[columnWalutaInfo]),
                    StanZaplaty = DataGettingHelper.ToInt(row[columnStanZaplaty]),
                    SprzedawcaNazwa = DataGettingHelper.ToString(row[columnSprzedawcaNazwa]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[columnSprzedawcaAdres]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[columnSprzedawcaNIP]),
                    NabywcaNazwa = DataGettingHelper.ToString(row[columnNabywcaNazwa]),
                    NabywcaAdres = DataGettingHelper.ToString(row[columnNabywcaAdres]),
                    NabywcaNIP = DataGettingHelper.ToString(row[columnNabywcaNIP]),
                    LiczbaMiejscPP = DataGettingHelper.ToInt(row[columnLiczbaMiejscPP], 2),
                    DCUserID = DataGettingHelper.ToInt(row[columnDCUserID]),
                    DCUserName = DataGettingHelper.ToString(row[columnDCUserName]),
                    DCDate = DataGettingHelper.ToDateTime(row[columnDCDate]),
                    DMUserID = DataGettingHelper.ToInt(row[columnDMUserID]),
                    DMUserName = DataGettingHelper.ToString(row[columnDMUserName]),
                    DMDate = DataGettingHelper.ToDateTime(row[columnDMDate]),
                    PonaglenieWyslane = DataGettingHelper.ToBool(row[columnPonaglenieWyslane]),
                    PonaglenieLiczba = DataGettingHelper.ToInt(row[columnPonaglenieLiczba]),
                    PonaglenieData = DataGettingHelper.ToNullableDateTime(row[columnPonaglenieData]),
                    SzablonID = DataGettingHelper.ToInt(row[columnSzablonID]),
                    SzablonEtykietID = DataGettingHelper.ToInt(row[columnSzablonEtykietID],0),
                    Oznaczenie = DataGettingHelper.ToString(row[columnOznaczenie]),
                    DrukTytul = DataGettingHelper.ToString(row[columnDrukTytul]),
                    DrukTytulDataDostawy = DataGettingHelper.ToString(row[columnDrukTytulDataDostawy]),
                    DrukUsunFormeZaplaty = DataGettingHelper.ToBool(row[columnDrukUsunFormeZaplaty]),
                    DrukUsunDateZaplaty = DataGettingHelper.ToBool(row[columnDrukUsunDateZaplaty]),
                    DrukUsunDateDostawy = DataGettingHelper.ToBool(row[columnDrukUsunDateDostawy]),
                    DrukFormularzPrzelewu = DataGettingHelper.ToBool(row[columnDrukFormularzPrzelewu]),
                    DrukUsunPodpisy = DataGettingHelper.ToBool(row[columnDrukUsunPodpisy]),
                    DrukUsunPrzeliczenie = DataGettingHelper.ToBool(row[columnDrukUsunPrzeliczenie], false),
                    DrukPrzeliczKwotyNB = DataGettingHelper.ToBool(row[columnDrukPrzeliczKwotyNB], false),
                    DrukPrzeliczKwotyVAT = DataGettingHelper.ToBool(row[columnDrukPrzeliczKwotyVAT], true),
                    DrukKodQRPlatnosc = DataGettingHelper.ToBool(row[columnDrukKodQRPlatnosc], true),
                    DrukUsunNIP = DataGettingHelper.ToBool(row[columnDrukUsunNIP], true),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row[columnOdbiorcaNazwa]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[columnOdbiorcaAdres]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[columnOdbiorcaNIP]),
                    IDFaktury = DataGettingHelper.ToNullableInt(row[columnIDFaktury]),
                    IDParagonu = DataGettingHelper.ToNullableInt(row[columnIDParagonu]),
                    DodatkowePola = DataGettingHelper.ToString(row[columnDodatkowePola]),
                    SplitPayment = DataGettingHelper.ToBool(row[columnSplitPayment], false),
                    RachunekNazwaBanku = DataGettingHelper.ToString(row[columnRachunekNazwaBanku]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row[columnRachunekNumerKonta]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row[columnRachunekNumerKontaVAT]),
                    RachunekSWIFT = DataGettingHelper.ToString(row[columnRachunekSWIFT]),
                    JpkKodyGTU = DataGettingHelper.ToString(row[columnJpkKodyGTU]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[columnJpkKodyProcedur]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[columnGuidLiniiNumeracji])
                };
            }
            catch (Exception ex)
            {
                // Both the row and the caught exception go to GetException, and its result is what
                // the caller receives. The throw creates a new exception at this point rather than
                // rethrowing the original one.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Assigns every mapped column except ID, plus the derived and fixed columns that
        /// UtworzDokument never reads. The row's table must contain all these columns, or the
        /// indexer throws. Nothing is caught here, so a failure can leave the row with only the
        /// earlier columns assigned.
        /// </summary>
        public static void WriteRow(CFakturaProforma faktura, DataRow row)
        {
            row[columnGuid] = faktura.Guid;
            row[columnNrDokumentu] = faktura.NrDokumentu;
            row[columnNrOstatniGMR] = faktura.NrOstatniGMR;
            row[columnFormatNumeru] = faktura.FormatNumeru;
            row[columnIDPodmiotu] = faktura.IDPodmiotu;
            row[columnIDKontrahenta] = faktura.IDKontrahenta;
            // IDOdbiorcy goes through the ToNullableDatabase extension. The three nullable IDs
            // below write DBNull.Value themselves, using either a null check or ??.
            row[columnIDOdbiorcy] = faktura.IDOdbiorcy.ToNullableDatabase();
            row[columnIDKasy] = faktura.IDKasy;
            // The (object) cast is needed because int and DBNull share no common type, and without
            // it the conditional expression would not compile.
            row[columnIDFlagi] = faktura.IDFlagi != null ? (object)faktura.IDFlagi.Value : DBNull.Value;
            row[columnIDFaktury] = faktura.IDFaktury ?? (object)DBNull.Value;
            row[columnIDParagonu] = faktura.IDParagonu ?? (object)DBNull.Value;
            row[columnMiejsceWystawienia] = faktura.MiejsceWystawienia;
            row[columnDataWystawienia] = faktura.DataWystawienia;
            row[columnDataSprzedazy] = faktura.DataSprzedazy;
            row[columnDataTerminZaplaty] = faktura.DataTerminZaplaty;
            // These integer forms come from DateTimeHelper.ToInt on the same dates written just
            // above. Keep them in step with those DateTime lines so the two forms of each date
            // agree.
            row[columnDataWystawieniaInt] = DateTimeHelper.ToInt(faktura.DataWystawienia);
            row[columnDataSprzedazyInt] = DateTimeHelper.ToInt(faktura.DataSprzedazy);
            row[columnDataTerminZaplatyInt] = DateTimeHelper.ToInt(faktura.DataTerminZaplaty);
            row[columnDataPowstaniaObowiazkuVATInt] = 0;
            row[columnSposobZaplaty] = faktura.SposobZaplaty;
            row[columnNazwaBanku] = faktura.NazwaBanku;
            row[columnNumerKonta] = faktura.NumerKonta;
            row[columnWartoscNetto] = faktura.WartoscNetto;
            row[columnWartoscBrutto] = faktura.WartoscBrutto;
            row[columnWartoscZaplacona] = faktura.WartoscZaplacona;
            row[columnPozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            row[columnNumerPowKasowy] = DBNull.Value;
            row[columnDokumentWystawil] = faktura.DokumentWystawil;
            row[columnDokumentOdebral] = faktura.DokumentOdebral;
            row[columnLiczOdCenBrutto] = faktura.LiczOdCenBrutto ? 1 : 0;
            row[columnDokumentWydrukowany] = faktura.DokumentWydrukowany;
            row[columnDokumentZamkniety] = faktura.DokumentZamkniety;
            row[columnDokumentZaplacony] = faktura.DokumentZaplacony;
            row[columnDokumentWyslanyMailem] = faktura.DokumentWyslanyMailem;
            row[columnDokumentWyslanyPoczta] = faktura.DokumentWyslanyPoczta;
            row[columnUsuniety] = faktura.Usuniety;
            row[columnInformacje] = faktura.Informacje;
            row[columnNrWyciaguBankowego] = faktura.NrWyciaguBankowego;
            row[columnWalutaSymbol] = faktura.WalutaSymbol;
            row[columnWalutaKurs] = faktura.WalutaKurs;
            row[columnWalutaInfo] = faktura.WalutaInfo;
            row[columnStanZaplaty] = faktura.StanZaplaty;
            row[columnSprzedawcaNazwa] = faktura.SprzedawcaNazwa;
            row[columnSprzedawcaAdres] = faktura.SprzedawcaAdres;
            row[columnSprzedawcaNIP] = faktura.SprzedawcaNIP;
            row[columnNabywcaNazwa] = faktura.NabywcaNazwa;
            row[columnNabywcaAdres] = faktura.NabywcaAdres;
            row[columnNabywcaNIP] = faktura.NabywcaNIP;
            row[columnLiczbaMiejscPP] = faktura.LiczbaMiejscPP;
            row[columnPonaglenieWyslane] = faktura.PonaglenieWyslane;
            row[columnPonaglenieLiczba] = faktura.PonaglenieLiczba;
            // Same null handling as IDFlagi: a missing date becomes DBNull.Value, and a set date
            // is boxed as DateTime.
            row[columnPonaglenieData] = faktura.PonaglenieData != null ? (object)faktura.PonaglenieData.Value : DBNull.Value;
            row[columnDCUserID] = faktura.DCUserID;
            row[columnDCUserName] = faktura.DCUserName;
            row[columnDCDate] = faktura.DCDate;
            row[columnDMUserID] = faktura.DMUserID;
            row[columnDMUserName] = faktura.DMUserName;
            row[columnDMDate] = faktura.DMDate;
            row[columnSzablonID] = faktura.SzablonID;
            row[columnSzablonEtykietID] = faktura.SzablonEtykietID;
            row[columnOznaczenie] = faktura.Oznaczenie;
            row[columnDrukTytul] = faktura.DrukTytul;
            row[columnDrukTytulDataDostawy] = faktura.DrukTytulDataDostawy;
            row[columnDrukUsunFormeZaplaty] = faktura.DrukUsunFormeZaplaty;
            row[columnDrukUsunDateZaplaty] = faktura.DrukUsunDateZaplaty;
            row[columnDrukUsunDateDostawy] = faktura.DrukUsunDateDostawy;
            row[columnDrukFormularzPrzelewu] = faktura.DrukFormularzPrzelewu;
            row[columnDrukUsunPodpisy] = faktura.DrukUsunPodpisy;
            row[columnDrukUsunPrzeliczenie] = faktura.DrukUsunPrzeliczenie;
            row[columnDrukPrzeliczKwotyNB] = faktura.DrukPrzeliczKwotyNB;
            row[columnDrukPrzeliczKwotyVAT] = faktura.DrukPrzeliczKwotyVAT;
            row[columnDrukKodQRPlatnosc] = faktura.DrukKodQRPlatnosc;
            row[columnDrukUsunNIP] = faktura.DrukUsunNIP;
            row[columnOdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[columnOdbiorcaAdres] = faktura.OdbiorcaAdres;
            row[columnOdbiorcaNIP] = faktura.OdbiorcaNIP;
            row[columnDodatkowePola] = faktura.DodatkowePola;
            row[columnSplitPayment] = faktura.SplitPayment;
            row[columnRachunekNazwaBanku] = faktura.RachunekNazwaBanku;
            row[columnRachunekNumerKonta] = faktura.RachunekNumerKonta;
            row[columnRachunekNumerKontaVAT] = faktura.RachunekNumerKontaVAT;
            row[columnRachunekSWIFT] = faktura.RachunekSWIFT;
            row[columnJpkKodyGTU] = faktura.JpkKodyGTU;
            row[columnJpkKodyProcedur] = faktura.JpkKodyProcedur;
            // Saving GuidLiniiNumeracji here lets a reloaded document pass the same numbering line
            // to DajOpcjeNumeracji.
            row[columnGuidLiniiNumeracji] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Numbering options are requested with the FAKTURAPROFORMA document kind, the owner
        /// IDPodmiotu and GuidLiniiNumeracji. The last of these is loaded from and saved to the
        /// row.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // The values are read when this runs. Calling it before IDPodmiotu or
            // GuidLiniiNumeracji has been set passes their current, possibly default, values, and
            // ustawienia is passed on unchanged.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURAPROFORMA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        #region [IDokumentZaplata]
        /// <summary>
        /// Explicit implementation, so code that holds the object as IDokumentZaplata reads and
        /// writes the same SposobZaplaty value as the class property. The interface member has no
        /// storage of its own.
        /// </summary>
        string BaseClasses.Models.IDokumentZaplata.SposobZaplaty { get => SposobZaplaty; set => SposobZaplaty = value; }
        #endregion
    }
}
