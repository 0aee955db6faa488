using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System;
using System.Data;
using static BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{
    /// <summary>
    /// Reprezentacja obiektu rachunku. 
    /// </summary>
    public class CRachunek : DokumentKupnaSprzedazyBase, IDokumentWartosci, IDokumentZaplata, IDokumentKupnaSprzedazy, IDokumentNumerowany, IDokumentOznaczenia, ISzablonEtykiet, IDokumentZwolnienie, IOznaczeniaJPK, IDokumentProceduraOSS, IDokumentSprzedazyDoKSeF
    {
        /// <summary>
        /// A new bill gets its document kind and short name here, before any fields are filled from
        /// a row.
        /// </summary>
        public CRachunek() : base()
        {
            RodzajDokumentu = RodzajDokumentu.Rachunek;
            // The short name comes from the resource strings, so it follows the resource set the
            // application loads.
            RodzajDokumentuSkrot = Resources.DatabaseLibrariesStrings.Skrot_Rachunek;
        }

        /// <summary>
        /// Data zapłaty rachunku.
        /// </summary>
        public DateTime DataTerminZaplaty { get; set; }

        /// <summary>
        /// Określa, czy przy wydruku tego dokumentu, należy drukować formularz przelewu.
        /// </summary>
        public bool DrukFormularzPrzelewu { get; set; }

        /// <summary>
        /// Określa, czy przy wydruku tego dokumentu ma być drukowany kod QR płatności.
        /// </summary>
        public bool DrukKodQRPlatnosc { get; set; }

        /// <summary>
        /// Określa, czy przy wydruku tego dokumentu należy przeliczyć kwoty w NB z kursem euro.
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get; set; }

        /// <summary>
        /// Określa, czy przy wydruku tego dokumentu należy przeliczyć kwoty VAT z kursem euro.
        /// </summary>
        public bool DrukPrzeliczKwotyVAT { get; set; }

        /// <summary>
        /// Tytuł dokumentu podczas wydruku.
        /// </summary>
        public string DrukTytul { get; set; }

        /// <summary>
        /// Określa, czy ominąć datę dostawy przy wydruku tego dokumentu.
        /// </summary>
        public bool DrukUsunDateDostawy { get; set; }

        /// <summary>
        /// Określa, czy ominąć datę zapłaty przy wydruku tego dokumentu.
        /// </summary>
        public bool DrukUsunDateZaplaty { get; set; }

        /// <summary>
        /// Określa, czy ominąć formę zapłaty przy wydruku tego dokumentu.
        /// </summary>
        public bool DrukUsunFormeZaplaty { get; set; }

        /// <summary>
        /// Określa, czy ukryć podpisy osoby wystawiającej/odbierającej.
        /// </summary>
        public bool DrukUsunPodpisy { get; set; }

        /// <summary>
        /// Określa, czy przy wydruku tego dokumentu, należy usunąć linię pokazującą przeliczenia kwot między różnymi walutami.
        /// </summary>
        public bool DrukUsunPrzeliczenie { get; set; }

        /// <summary>
        /// Oznaczenie dokumentu. Pole opcjonalne. Używane dla wszystkich typów.
        /// </summary>
        public string Oznaczenie { get; set; }

        /// <summary>
        /// Data ostatniego ponaglenia.
        /// </summary>
        public DateTime? PonaglenieData { get; set; }

        /// <summary>
        /// Ilość otrzymanych ponagleń.
        /// </summary>
        public int PonaglenieLiczba { get; set; }

        /// <summary>
        /// Informacja, czy została wysłane ponaglenie o brakujących płatnościach.
        /// </summary>
        public bool PonaglenieWyslane { get; set; }

        /// <summary>
        /// Wartość pozostała do zapłaty. W przypadku faktur proformy, rachunków oraz paragonów jest to suma wartości płatności.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }

        /// <summary>
        /// Stan zapłaty. Brak opłacenia, opłacenie częściowe lub opłacona w całości.
        /// </summary>
        public int StanZaplaty { get; set; }

        /// <summary>
        /// Identyfikator szablonu wydruku.
        /// </summary>
        public int SzablonID { get; set; }

        /// <summary>
        /// Określa, jaki szablon został użyty dla wydruku etykiet.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        /// <summary>
        /// Określa, czy dokument został usunięty.
        /// <para> 0 - dokument aktywny</para>
        /// 1 - usunięty (ukryty)
        /// </summary>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Łączna kwota bruto dokumentu.
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Data wystawienia ostatniego wezwania do zapłaty.
        /// </summary>
        public DateTime? WezwanieData { get; set; }

        /// <summary>
        /// Tytuł podstawy do wystawienia dokumentu bez VAT.
        /// </summary>
        public string ZwolnienieTytul { get; set; }

        /// <summary>
        /// Identyfikator podstawy do wystawienia dokumentu bez VAT.
        /// </summary>
        public int ZwolnieniePodstawa { get; set; }

        /// <summary>
        /// String blob przechowujący pola definiowane przez użytkownika.
        /// </summary>
        public string DodatkowePola { get; set; }

        /// <summary>
        /// Lista kodów GTU dla pozycji dokumentu.
        /// </summary>
        public string JpkKodyGTU { get; set; }

        /// <summary>
        /// Lista oznaczeń procedur dla pozycji dokumentu.
        /// </summary>
        public string JpkKodyProcedur { get; set; }

        /// <summary>
        /// Numer referencyjny.
        /// </summary>
        public string KSeFReferenceNumber { get; set; }

        /// <summary>
        /// Inny numer referencyjny.
        /// </summary>
        public string KSeFCustomReferenceNumber { get; set; }

        /// <summary>
        /// Data wystawienia dokumentu w KSeF.
        /// </summary>
        public DateTime? KSeFDataWystawienia { get; set; }

        /// <summary>
        /// Informacja, czy został utworzony dokument KSeF.
        /// </summary>
        public bool UtworzonyDokumentKSeF { get; set; }

        /// <summary>
        /// Hash dokumentu.
        /// </summary>
        public string KSeFVerificationHash { get; set; }

        /// <summary>
        /// Adres do API.
        /// </summary>
        public string KSeFTargetApiUrl { get; set; }

        /// <summary>
        /// Status dokumentu.
        /// </summary>
        public string KSeFStatus { get; set; }

        /// <summary>
        /// Tworzy dokument rachunku na podstawie wiersza bazy danych.
        /// </summary>
        /// <param name="row">Wiersz bazy danych zawierający dane rachunku.</param>
        public static CRachunek UtworzDokument(DataRow row)
        {
            try
            {
                // All fields are set inside one object initializer, so an exception on any column
                // leaves no partly filled document; the catch below receives it before anything is
                // returned.
                var rachunek = new CRachunek
                {
                    ID = DataGettingHelper.ToInt(row["RAZ_ID"]),
                    Guid = DataGettingHelper.ToGuid(row["RAZ_GUID"]),

                    NrDokumentu = DataGettingHelper.ToString(row["RAZ_NUMER"]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["RAZ_NOST"]),

                    IDPodmiotu = DataGettingHelper.ToInt(row["RAZ_PODMIOTID"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["RAZ_KONTRAHENTID"]),

                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row["RAZ_X_ODBIORCAID"]),
                    IDKasy = DataGettingHelper.ToInt(row["RAZ_KASAID"]),

                    IDFlagi = DataGettingHelper.ToNullableInt(row["RAZ_X_FLAID"]),

                    FormatNumeru = DataGettingHelper.ToString(row["RAZ_FORMATNUMERU"]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row["RAZ_MIEJSCEWYST"]),

                    DataWystawienia = DataGettingHelper.ToDateTime(row["RAZ_DATAWYST"]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row["RAZ_DATASPRZED"]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row["RAZ_TERMINZAPLATY"]),

                    SposobZaplaty = DataGettingHelper.ToString(row["RAZ_SPOSOBZAPLATKOD"]),
                    NazwaBanku = DataGettingHelper.ToString(row["RAZ_NAZWABANKU"]),
                    NumerKonta = DataGettingHelper.ToString(row["RAZ_NUMEROKONTABANK"]),

                    WartoscBrutto = DataGettingHelper.ToDecimal(row["RAZ_WARTOSCBR"]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row["RAZ_WARTOSCZAPLATY"]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["RAZ_POZOSTALODOZAPLATY"]),

                    DokumentWystawil = DataGettingHelper.ToString(row["RAZ_WYSTAWIL"]),
                    DokumentOdebral = DataGettingHelper.ToString(row["RAZ_ODEBRAL"]),
                    DokumentWydrukowany = DataGettingHelper.ToBool(row["RAZ_WYDRUKOWANY"]),
                    DokumentZamkniety = DataGettingHelper.ToBool(row["RAZ_X_ZAMKNIETY"]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row["RAZ_X_MAIL"]),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["RAZ_X_POCZTA"], false),
                    Usuniety = DataGettingHelper.ToBool(row["RAZ_USUNIETY"]),
                    Informacje = DataGettingHelper.ToString(row["RAZ_INFORMACJE"]),

                    NrWyciaguBankowego = DataGettingHelper.ToString(row["RAZ_INFONRWYCIAGUBANKOWEGO"]),

                    WalutaSymbol = DataGettingHelper.ToString(row["RAZ_WALUTAKOD"]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row["RAZ_WALUTAKURS"], decimal.One, 6),
                    WalutaInfo = DataGettingHelper.ToString(row["RAZ_WALUTAINFO"]),

                    StanZaplaty = DataGettingHelper.ToInt(row["RAZ_X_STANZAPLATY"]),

                    SprzedawcaNazwa = DataGettingHelper.ToString(row["RAZ_SPRZEDAWCANAZWA"]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row["RAZ_SPRZEDAWCAADRES"]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row["RAZ_SPRZEDAWCANIP"]),

                    NabywcaNazwa = DataGettingHelper.ToString(row["RAZ_NABYWCANAZWA"]),
                    NabywcaAdres = DataGettingHelper.ToString(row["RAZ_NABYWCAADRES"]),
                    NabywcaNIP = DataGettingHelper.ToString(row["RAZ_NABYWCANIP"]),

                    LiczbaMiejscPP = DataGettingHelper.ToInt(row["RAZ_X_LICZBAMIEJSCPP"], 2),

                    PonaglenieWyslane = DataGettingHelper.ToBool(row["RAZ_PONAGLENIEWYSLANE"]),
                    PonaglenieLiczba = DataGettingHelper.ToInt(row["RAZ_PONAGLENIELICZBA"]),
                    PonaglenieData = DataGettingHelper.ToNullableDateTime(row["RAZ_PONAGLENIEDATA"]),

                    SzablonID = DataGettingHelper.ToInt(row["RAZ_SZABLONID"]),
                    SzablonEtykietID = DataGettingHelper.ToInt(row["RAZ_X_ETYSZABLONID"], 0),

                    DrukTytul = DataGettingHelper.ToString(row["RAZ_DRUKTYTUL"]),
                    DrukFormularzPrzelewu = DataGettingHelper.ToBool(row["RAZ_DRUKPRZELEWU"]),
                    DrukUsunPodpisy = DataGettingHelper.ToBool(row["RAZ_DRUKUSUNPODPISY"]),
                    DrukKodQRPlatnosc = DataGettingHelper.ToBool(row["RAZ_DRUKKODQRPLATNOSC"]),

                    DCUserID = DataGettingHelper.ToInt(row["RAZ_DCUSERID"]),
                    DCUserName = DataGettingHelper.ToString(row["RAZ_DCUSER"]),
                    DCDate = DataGettingHelper.ToDateTime(row["RAZ_DCDATE"]),
                    DMUserID = DataGettingHelper.ToInt(row["RAZ_DMUSERID"]),
                    DMUserName = DataGettingHelper.ToString(row["RAZ_DMUSER"]),
                    DMDate = DataGettingHelper.ToDateTime(row["RAZ_DMDATE"]),

                    OdbiorcaNazwa = DataGettingHelper.ToString(row["RAZ_X_ODBIORCANAZWA"]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row["RAZ_X_ODBIORCAADRES"]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row["RAZ_X_ODBIORCANIP"]),

                    ZwolnienieTytul = DataGettingHelper.ToString(row["RAZ_ZWROPODSTAWAOPISTRESC"]),
                    ZwolnieniePodstawa = DataGettingHelper.ToInt(row["RAZ_ZWROPODSTAWAOPISKOD"], 0),

                    DodatkowePola = DataGettingHelper.ToString(row["RAZ_CDNREFORG"]),

                    JpkKodyGTU = DataGettingHelper.ToString(row["RAZ_X_JPKKODYGTU"]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row["RAZ_X_JPKKODYPROCEDUR"]),

                    KSeFReferenceNumber = DataGettingHelper.ToString(row["RAZ_X_KSEFNUMERREF"]),
                    KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["RAZ_X_KSEFNINNYNUMERREF"]),
                    KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["RAZ_X_KSEFDATAWYST"]),
                    UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row["RAZ_X_KSEFUTWOZONYDOK"], false),
                    KSeFVerificationHash = DataGettingHelper.ToString(row["RAZ_X_KSEFHASH"]),
                    KSeFTargetApiUrl = DataGettingHelper.ToString(row["RAZ_X_KSEFTARGETAPIURL"]),
                    KSeFStatus = DataGettingHelper.ToString(row["RAZ_X_KSEFSTATUS"]),

                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["RAZ_NUMERACJA_GUID"]),

                    RachunekNazwaBanku = DataGettingHelper.ToString(row["RAB_ODBIORCABANKNAZWA"]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row["RAB_ODBIORCANUMERKONTA"]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row["RAB_ODBIORCANUMERKONTAVAT"]),
                    RachunekSWIFT = DataGettingHelper.ToString(row["RAB_ODBIORCASWIFT"]),
                };

                // RachunekNumerKonta's own column is kept; only when that column is empty does a
                // loaded bill take RachunekNumerKonta from NumerKonta.
                if (string.IsNullOrEmpty(rachunek.RachunekNumerKonta))
                    rachunek.RachunekNumerKonta = rachunek.NumerKonta;

                return rachunek;
            }
            catch (Exception ex)
            {
                // Any failure while reading a column, such as a missing column or a value that
                // cannot be converted, is rethrown through RowConversionException together with
                // the row, so the caller sees which record failed and not just the bare conversion
                // error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dokument do drugiego przekazanego obiektu.
        /// </summary>
        /// <param name="rachunek">Instancja obiektu wykorzystywana do pobrania danych do zapisu.</param>
        /// <param name="row">Instancja wiersza do którego zostaną zapisane dane.</param>
        public static void WriteRow(CRachunek rachunek, DataRow row)
        {
            // The GUID is stored as text in the "D" layout (32 hex digits in five hyphen-separated
            // groups, 36 characters) and upper-cased, so the stored form is the same no matter how
            // the Guid was created.
            row["RAZ_GUID"] = rachunek.Guid.ToString("D").ToUpper();

            row["RAZ_NUMER"] = rachunek.NrDokumentu;
            row["RAZ_NOST"] = rachunek.NrOstatniGMR;

            row["RAZ_PODMIOTID"] = rachunek.IDPodmiotu;
            row["RAZ_KONTRAHENTID"] = rachunek.IDKontrahenta;

            // The recipient id is optional; ToNullableDatabase stores it in the form the database
            // expects for a missing value.
            row["RAZ_X_ODBIORCAID"] = DataGettingHelper.ToNullableDatabase(rachunek.IDOdbiorcy);
            row["RAZ_KASAID"] = rachunek.IDKasy;

            // DataRow marks a missing value with DBNull.Value rather than null, so an empty flag
            // id is written as DBNull.
            row["RAZ_X_FLAID"] = rachunek.IDFlagi.HasValue ? (object)rachunek.IDFlagi.Value : DBNull.Value;

            row["RAZ_FORMATNUMERU"] = rachunek.FormatNumeru;
            row["RAZ_MIEJSCEWYST"] = rachunek.MiejsceWystawienia;

            row["RAZ_DATAWYST"] = rachunek.DataWystawienia;
            row["RAZ_DATASPRZED"] = rachunek.DataSprzedazy;
            row["RAZ_TERMINZAPLATY"] = rachunek.DataTerminZaplaty;

            row["RAZ_SPOSOBZAPLATKOD"] = rachunek.SposobZaplaty;
            row["RAZ_NAZWABANKU"] = rachunek.NazwaBanku;
            row["RAZ_NUMEROKONTABANK"] = rachunek.NumerKonta;

            row["RAZ_WARTOSCBR"] = rachunek.WartoscBrutto;
            row["RAZ_WARTOSCZAPLATY"] = rachunek.WartoscZaplacona;
            row["RAZ_POZOSTALODOZAPLATY"] = rachunek.PozostaloDoZaplaty;

            row["RAZ_WYSTAWIL"] = rachunek.DokumentWystawil;
            row["RAZ_ODEBRAL"] = rachunek.DokumentOdebral;
            row["RAZ_WYDRUKOWANY"] = rachunek.DokumentWydrukowany;
            row["RAZ_X_ZAMKNIETY"] = rachunek.DokumentZamkniety;
            row["RAZ_X_MAIL"] = rachunek.DokumentWyslanyMailem;
            // RAZ_X_POCZTA is read with an explicit false fallback, and here it is written back as
            // a plain bool.
            row["RAZ_X_POCZTA"] = rachunek.DokumentWyslanyPoczta;
            row["RAZ_USUNIETY"] = rachunek.Usuniety;
            row["RAZ_INFORMACJE"] = rachunek.Informacje;

            row["RAZ_INFONRWYCIAGUBANKOWEGO"] = rachunek.NrWyciaguBankowego;

            row["RAZ_WALUTAKOD"] = rachunek.WalutaSymbol;
            // The exchange rate is written exactly as held in memory.
            row["RAZ_WALUTAKURS"] = rachunek.WalutaKurs;
            row["RAZ_WALUTAINFO"] = rachunek.WalutaInfo;

            row["RAZ_X_STANZAPLATY"] = rachunek.StanZaplaty;

            row["RAZ_SPRZEDAWCANAZWA"] = rachunek.SprzedawcaNazwa;
            row["RAZ_SPRZEDAWCAADRES"] = rachunek.SprzedawcaAdres;
            row["RAZ_SPRZEDAWCANIP"] = rachunek.SprzedawcaNIP;

            row["RAZ_NABYWCANAZWA"] = rachunek.NabywcaNazwa;
            row["RAZ_NABYWCAADRES"] = rachunek.NabywcaAdres;
            row["RAZ_NABYWCANIP"] = rachunek.NabywcaNIP;

            // The number of decimal places is read with a fallback of 2 and written back as the
            // stored integer.
            row["RAZ_X_LICZBAMIEJSCPP"] = rachunek.LiczbaMiejscPP;

            row["RAZ_PONAGLENIEWYSLANE"] = rachunek.PonaglenieWyslane;
            row["RAZ_PONAGLENIELICZBA"] = rachunek.PonaglenieLiczba;
            // Without a reminder date, DBNull is written so the column stays empty instead of
            // getting a default DateTime.
            row["RAZ_PONAGLENIEDATA"] = rachunek.PonaglenieData.HasValue ? (object)rachunek.PonaglenieData.Value : DBNull.Value;

            row["RAZ_SZABLONID"] = rachunek.SzablonID;
            // The label template id is read with a fallback of 0 and written here as is.
            row["RAZ_X_ETYSZABLONID"] = rachunek.SzablonEtykietID;

            row["RAZ_DCUSERID"] = rachunek.DCUserID;
            row["RAZ_DCUSER"] = rachunek.DCUserName;
            row["RAZ_DCDATE"] = rachunek.DCDate;
            row["RAZ_DMUSERID"] = rachunek.DMUserID;
            row["RAZ_DMUSER"] = rachunek.DMUserName;
            row["RAZ_DMDATE"] = rachunek.DMDate;

            row["RAZ_DRUKTYTUL"] = rachunek.DrukTytul;
            row["RAZ_DRUKPRZELEWU"] = rachunek.DrukFormularzPrzelewu;
            row["RAZ_DRUKUSUNPODPISY"] = rachunek.DrukUsunPodpisy;
            row["RAZ_DRUKKODQRPLATNOSC"] = rachunek.DrukKodQRPlatnosc;

            row["RAZ_X_ODBIORCANAZWA"] = rachunek.OdbiorcaNazwa;
            row["RAZ_X_ODBIORCAADRES"] = rachunek.OdbiorcaAdres;
            row["RAZ_X_ODBIORCANIP"] = rachunek.OdbiorcaNIP;

            row["RAZ_ZWROPODSTAWAOPISTRESC"] = rachunek.ZwolnienieTytul;
            // The exemption basis code is read with a fallback of 0; together with ZwolnienieTytul
            // it describes why the document has no VAT.
            row["RAZ_ZWROPODSTAWAOPISKOD"] = rachunek.ZwolnieniePodstawa;

            // User-defined fields are kept as one string in RAZ_CDNREFORG and are not parsed here.
            row["RAZ_CDNREFORG"] = rachunek.DodatkowePola;

            row["RAZ_X_JPKKODYGTU"] = rachunek.JpkKodyGTU;
            row["RAZ_X_JPKKODYPROCEDUR"] = rachunek.JpkKodyProcedur;

            row["RAZ_X_KSEFNUMERREF"] = rachunek.KSeFReferenceNumber;
            row["RAZ_X_KSEFNINNYNUMERREF"] = rachunek.KSeFCustomReferenceNumber;
            // The e-invoice issue date is written as DBNull until the document has one; reading it
            // back through ToNullableDateTime gives null again.
            row["RAZ_X_KSEFDATAWYST"] = rachunek.KSeFDataWystawienia.HasValue ? (object)rachunek.KSeFDataWystawienia.Value : DBNull.Value;
            row["RAZ_X_KSEFUTWOZONYDOK"] = rachunek.UtworzonyDokumentKSeF;
            row["RAZ_X_KSEFHASH"] = rachunek.KSeFVerificationHash;
            row["RAZ_X_KSEFTARGETAPIURL"] = rachunek.KSeFTargetApiUrl;
            row["RAZ_X_KSEFSTATUS"] = rachunek.KSeFStatus;
            // The numbering line GUID is written as a Guid object, unlike RAZ_GUID above, which is
            // written as upper-case text.
            row["RAZ_NUMERACJA_GUID"] = rachunek.GuidLiniiNumeracji;

            // The RAB_ columns hold the recipient's bank details; the table the row belongs to
            // must contain them, or the assignment throws.
            row["RAB_ODBIORCABANKNAZWA"] = rachunek.RachunekNazwaBanku;
            row["RAB_ODBIORCANUMERKONTA"] = rachunek.RachunekNumerKonta;
            row["RAB_ODBIORCANUMERKONTAVAT"] = rachunek.RachunekNumerKontaVAT;
            row["RAB_ODBIORCASWIFT"] = rachunek.RachunekSWIFT;
        }

        #region IDokumentKupnaSprzedazy Members

        public bool ProceduraOSS
        {
            // A bill is never handled under the OSS procedure, so this property always returns
            // false and has no setter.
            get { return false; }
        }

        #endregion IDokumentKupnaSprzedazy Members

        #region IDokumentWartosci Members

        public decimal WartoscNetto
        {
            // A bill keeps only a gross total, so the net value required by IDokumentWartosci is
            // reported as that same gross amount.
            get { return WartoscBrutto; }
        }

        #endregion IDokumentWartosci Members

        #region IDokumentNumerowany Members

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // Numbering options depend on the document kind (Rachunki), the issuing entity and the
            // numbering line, so two bills share a number sequence only when IDPodmiotu and
            // GuidLiniiNumeracji both match.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.RACHUNEK, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        #endregion IDokumentNumerowany Members

        #region IDokumentZaplata Members

        /// <summary>
        /// This explicit implementation forwards to the inherited SposobZaplaty property, so reads
        /// and writes through IDokumentZaplata change the same value as direct access.
        /// </summary>
        string IDokumentZaplata.SposobZaplaty
        {
            get
            {
                return SposobZaplaty;
            }
            set
            {
                SposobZaplaty = value;
            }
        }

        #endregion IDokumentZaplata Members
    }
}
