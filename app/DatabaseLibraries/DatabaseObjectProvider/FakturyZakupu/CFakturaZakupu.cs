/*
 * Maps a purchase invoice between a database row and an object and back. The constructor gives
 * each new instance a fresh Guid, the purchase-invoice document type with short code "FZ", and the
 * plain invoice kind. UtworzDokument builds an instance from a DataRow by converting each column
 * through DataGettingHelper, and WriteRow copies the instance's values back into a row the caller
 * supplies. Column names come from cFakturyZakupu, and a few of them are spelled differently from
 * the properties they feed. DajOpcjeNumeracji builds numbering options from the invoice's
 * IDPodmiotu and GuidLiniiNumeracji, so those two values must be set before it is called.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
    /// <summary>
    /// Purchase invoice entity. Members such as NrDokumentu, IDPodmiotu, DataWystawienia, the
    /// seller, buyer and recipient fields, and the audit fields DCUserID and DMDate are not
    /// declared here; they come from the class hierarchy. This class adds the purchase-specific
    /// fields below, the row mapping and the numbering hook.
    /// </summary>
    public class CFakturaZakupu : DokumentKupnaSprzedazyBase, ISzablonEtykiet, IDokumentNumerowany, BaseClasses.Models.IDokumentWartosci
    {
        #region pola
                
        /// <summary>
        /// Seller's own invoice number. It is stored apart from NrDokumentu, which is this system's
        /// number for the same document.
        /// </summary>
        private string nrDokumentuSprzedawcy;
        /// <summary>
        /// Not nullable, unlike dataOtrzymania; UtworzDokument reads it with ToDateTime and
        /// WriteRow writes it directly.
        /// </summary>
        private DateTime dataTerminZaplaty;
        /// <summary>
        /// Nullable, so a missing receipt date stays null on load and is written back through
        /// ToNullableDatabase rather than as a DateTime.
        /// </summary>
        private DateTime? dataOtrzymania;
        private bool drukPrzeliczKwotyNB;
        private bool drukPrzeliczKwotyVAT;
        private string drukTytul;
        private bool drukUsunPodpisy;
        private bool drukUsunPrzeliczenie;
        /// <summary>
        /// Nullable link; WriteRow turns null into DBNull.Value.
        /// </summary>
        private int? iDAutoKW;
        /// <summary>
        /// Defaults to false when the row gives no usable value. WriteRow stores it as 1 or 0
        /// instead of a bool.
        /// </summary>
        private bool liczOdCenBrutto;
        private bool maKorekte;
        private string oznaczenie;
        /// <summary>
        /// Loaded and saved as given; nothing in this class recomputes it from WartoscBrutto and
        /// WartoscZaplacona.
        /// </summary>
        private decimal pozostaloDoZaplaty;
        /// <summary>
        /// Kept as a plain int with no enum, so WriteRow writes the number unchanged and
        /// UtworzDokument reads it with ToInt.
        /// </summary>
        private int stanZaplaty;
        /// <summary>
        /// Loaded with an explicit 0 passed to ToInt, like szablonEtykietID below.
        /// </summary>
        private int szablonID;
        private int szablonEtykietID;
        private bool usuniety;
        private decimal wartoscBrutto;
        private decimal wartoscNetto;
        private string dodatkowePola;
        private string jpkKodyGTU;
        private string jpkKodyProcedur;
        /// <summary>
        /// Set to RodzajFakturyZakupu.Faktura by the constructor. UtworzDokument then replaces it
        /// with the row value, and the row stores it as its int value.
        /// </summary>
        private RodzajFakturyZakupu rodzajFakturyZakupu;
        

        #endregion pola


        #region Contructor

        /// <summary>
        /// Runs before any object initializer, including the one in UtworzDokument. Values assigned
        /// here survive a load only when the initializer does not set them: Guid and
        /// RodzajFakturyZakupu are overwritten from the row, while RodzajDokumentu and
        /// RodzajDokumentuSkrot are never read from the row and keep these values.
        /// </summary>
        public CFakturaZakupu()
        {
            // Each new instance gets a unique Guid, so an invoice built in memory has an identity
            // before it is first written.
            Guid = Guid.NewGuid();
            RodzajDokumentu = RodzajDokumentu.FakturaZakupu;
			// Short code for the document type, fixed for every purchase invoice and not stored by
			// WriteRow.
			RodzajDokumentuSkrot = "FZ";
            RodzajFakturyZakupu = RodzajFakturyZakupu.Faktura;
        }

        #endregion
        

        /// <summary>
        /// Numer faktury wystawionej przez sprzedawcę (lub srodek transportu)
        /// </summary>
        public string NrDokumentuSprzedawcy { get => nrDokumentuSprzedawcy; set => nrDokumentuSprzedawcy = value; }

        /// <summary>
        /// Data termin zaplaty faktura zakupu
        /// </summary>
        public DateTime DataTerminZaplaty { get => dataTerminZaplaty; set => dataTerminZaplaty = value; }

        /// <summary>
        /// Data otrzymania faktury zakupu od sprzedawcy
        /// </summary>
        public DateTime? DataOtrzymania { get => dataOtrzymania; set => dataOtrzymania = value; }

        /// <summary>
        /// Drukowanie faktury: przelicz kwoty NB
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get => drukPrzeliczKwotyNB; set => drukPrzeliczKwotyNB = value; }

        /// <summary>
        ///  Drukowanie faktury: przelicz kwoty VAT
        /// </summary>
        public bool DrukPrzeliczKwotyVAT { get => drukPrzeliczKwotyVAT; set => drukPrzeliczKwotyVAT = value; }

        /// <summary>
        /// Drukowanie dokumentu: Tytuł dokumentu
        /// </summary>
        public string DrukTytul { get => drukTytul; set => drukTytul = value; }

        /// <summary>
        ///  Drukowanie faktury: Usunięcie podpisów
        /// </summary>
        public bool DrukUsunPodpisy { get => drukUsunPodpisy; set => drukUsunPodpisy = value; }

        /// <summary>
        ///  Drukowanie faktury: Usunięcie przeliczenia jeśli jest jedna stawka VAT
        /// </summary>
        public bool DrukUsunPrzeliczenie { get => drukUsunPrzeliczenie; set => drukUsunPrzeliczenie = value; }

        /// <summary>
        /// IDAutoKW
        /// </summary>
        public int? IDAutoKW { get => iDAutoKW; set => iDAutoKW = value; }

        /// <summary>
        /// Czy od cen brutto
        /// </summary>
        public bool LiczOdCenBrutto { get => liczOdCenBrutto; set => liczOdCenBrutto = value; }

        /// <summary>
        /// Ma korekte
        /// </summary>
        public bool MaKorekte { get => maKorekte; set => maKorekte = value; }

        /// <summary>
        /// Dodatkowe informacje
        /// </summary>
        public string Oznaczenie { get => oznaczenie; set => oznaczenie = value; }

        /// <summary>
        /// Pozostało do zapłaty
        /// </summary>
        public decimal PozostaloDoZaplaty { get => pozostaloDoZaplaty; set => pozostaloDoZaplaty = value; }

        /// <summary>
        /// Określa, czy faktura została opłacona.
        /// </summary>
        public int StanZaplaty { get => stanZaplaty; set => stanZaplaty = value; }

        /// <summary>
        /// Numer szablonu drukowanego
        /// </summary>
        public int SzablonID { get => szablonID; set => szablonID = value; }

        /// <summary>
        /// Numer szablonu etykiety
        /// </summary>
        public int SzablonEtykietID { get => szablonEtykietID; set => szablonEtykietID = value; }

        /// <summary>
        /// Czy faktura usunieta ta flaga stosownika
        /// </summary>
        public bool Usuniety { get => usuniety; set => usuniety = value; }

        /// <summary>
        /// Wartość brutto dokumentu
        /// </summary>
        public decimal WartoscBrutto { get => wartoscBrutto; set => wartoscBrutto = value; }

        /// <summary>
        /// Wartość netto dokumentu
        /// </summary>
        public decimal WartoscNetto { get => wartoscNetto; set => wartoscNetto = value; }

        /// <summary>
        /// Dodatkowe pola 
        /// </summary>
        public string DodatkowePola { get => dodatkowePola; set => dodatkowePola = value; }

        /// <summary>
        /// JPK Kody GTU dokumentu
        /// </summary>
        public string JpkKodyGTU { get => jpkKodyGTU; set => jpkKodyGTU = value; }

        /// <summary>
        /// JPK Kody procedur magazynowych/specjalnych dokumentu
        /// </summary>
        public string JpkKodyProcedur { get => jpkKodyProcedur; set => jpkKodyProcedur = value; }

        /// <summary>
        /// Rodzaj faktury zakupu
        /// </summary>
        public RodzajFakturyZakupu RodzajFakturyZakupu { get => rodzajFakturyZakupu; set => rodzajFakturyZakupu = value; }

        #region Wczytanie/Zapis dokumentu

        /// <summary>
        /// Builds an invoice from one row of the purchase invoice table. Every column referenced in
        /// the initializer must exist in the row's table, because a missing column or a failed
        /// conversion throws. Where a call passes an extra argument, such as 1 for IDKasy, 2 for
        /// PPLiczbaMiejsc, or true for DrukPrzeliczKwotyVAT, that argument is the only difference
        /// from the plain calls. Nullable columns such as IDOdbiorcy, IDFlagi, DataOtrzymania and
        /// IDAutoKW are read with the ToNullable helpers, so they can stay null.
        /// </summary>
        public static CFakturaZakupu UtworzDokument(DataRow row)
        {
            // The whole initializer sits inside the try, so an error in any single column aborts
            // the load and no partly filled invoice is returned.
            try
            {
                // The property values are assigned in source order after the constructor has run.
                // The row's GUID therefore replaces the one the constructor generated, so a loaded
                // invoice keeps its stored identity.
                CFakturaZakupu model = new CFakturaZakupu()
                {
                    Guid = DataGettingHelper.ToGuid(row[cFakturyZakupu.GUID]),
                    ID = DataGettingHelper.ToInt(row[cFakturyZakupu.ID]),
                    NrDokumentu = DataGettingHelper.ToString(row[cFakturyZakupu.NrDokumentu]),
                    NrDokumentuSprzedawcy = DataGettingHelper.ToString(row[cFakturyZakupu.NrDokumentuSprzedawcy]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row[cFakturyZakupu.NrOstatniGMR]),
                    FormatNumeru = DataGettingHelper.ToString(row[cFakturyZakupu.FormatNumeru]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[cFakturyZakupu.IDPodmiotu]),                 
                    IDKontrahenta = DataGettingHelper.ToInt(row[cFakturyZakupu.IDKontrahenta]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row[cFakturyZakupu.IDOdbiorcy]),
                    IDKasy = DataGettingHelper.ToInt(row[cFakturyZakupu.IDKasy], 1),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[cFakturyZakupu.IDFlagi]),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[cFakturyZakupu.MiejsceWystawienia]),
                    DataOtrzymania = DataGettingHelper.ToNullableDateTime(row[cFakturyZakupu.DataOtrzymania]),
                    DataWystawienia = DataGettingHelper.ToDateTime(row[cFakturyZakupu.DataWystawienia]),
                    DataSprzedazy = DataGettingHelper.ToDateTime(row[cFakturyZakupu.DataSprzedazy]),
                    DataTerminZaplaty = DataGettingHelper.ToDateTime(row[cFakturyZakupu.DataTerminZaplaty]),
                    SposobZaplaty = DataGettingHelper.ToString(row[cFakturyZakupu.SposobZaplaty]),
                    NazwaBanku = DataGettingHelper.ToString(row[cFakturyZakupu.NazwaBanku]),
                    NumerKonta = DataGettingHelper.ToString(row[cFakturyZakupu.NumerKonta]),
                    Oznaczenie = DataGettingHelper.ToString(row[cFakturyZakupu.Oznaczenie]),
                    WartoscNetto = DataGettingHelper.ToDecimal(row[cFakturyZakupu.WartoscNetto]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row[cFakturyZakupu.WartoscBrutto]),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row[cFakturyZakupu.WartoscZaplacona]),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[cFakturyZakupu.PozostaloDoZaplaty]),
                    IDAutoKW = DataGettingHelper.ToNullableInt(row[cFakturyZakupu.IDAutoKW]),
                    DokumentWystawil = DataGettingHelper.ToString(row[cFakturyZakupu.DokumentWystawil]),
                    DokumentOdebral = DataGettingHelper.ToString(row[cFakturyZakupu.DokumentOdebral]),
                    LiczOdCenBrutto = DataGettingHelper.ToBool(row[cFakturyZakupu.LiczOdCenBrutto], false),
                    DokumentWydrukowany = DataGettingHelper.ToBool(row[cFakturyZakupu.DokumentWydrukowany]),
                    DokumentZamkniety = DataGettingHelper.ToBool(row[cFakturyZakupu.DokumentZamkniety]),
                    DokumentZaplacony = DataGettingHelper.ToBool(row[cFakturyZakupu.DokumentZaplacony]),
                    MaKorekte = DataGettingHelper.ToBool(row[cFakturyZakupu.MaKorekte]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row[cFakturyZakupu.DokumentWyslanyMailem]),
                    Usuniety = DataGettingHelper.ToBool(row[cFakturyZakupu.Usuniety]),
                    Informacje = DataGettingHelper.ToString(row[cFakturyZakupu.Informacje]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[cFakturyZakupu.NrWyciaguBankowego]),
                    WalutaSymbol = DataGettingHelper.ToString(row[cFakturyZakupu.WalutaSymbol]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[cFakturyZakupu.WalutaKurs], 1, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[cFakturyZakupu.WalutaInfo]),
                    StanZaplaty = DataGettingHelper.ToInt(row[cFakturyZakupu.StanZaplaty]),

                    SprzedawcaNazwa = DataGettingHelper.ToString(row[cFakturyZakupu.SprzedawcaNazwa]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[cFakturyZakupu.SprzedawcaAdres]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[cFakturyZakupu.SprzedawcaNIP]),

                    NabywcaNazwa = DataGettingHelper.ToString(row[cFakturyZakupu.NabywcaNazwa]),
                    NabywcaAdres = DataGettingHelper.ToString(row[cFakturyZakupu.NabywcaAdres]),
                    NabywcaNIP = DataGettingHelper.ToString(row[cFakturyZakupu.NabywcaNIP]),

                    OdbiorcaNazwa = DataGettingHelper.ToString(row[cFakturyZakupu.OdbiorcaNazwa]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[cFakturyZakupu.OdbiorcaAdres]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[cFakturyZakupu.OdbiorcaNip]),

                    LiczbaMiejscPP = DataGettingHelper.ToInt(row[cFakturyZakupu.PPLiczbaMiejsc], 2),

                    DCUserID = DataGettingHelper.ToInt(row[cFakturyZakupu.DCUserID]),
                    DCUserName = DataGettingHelper.ToString(row[cFakturyZakupu.DCUserName]),
                    DCDate = DataGettingHelper.ToDateTime(row[cFakturyZakupu.DCDate]),
                    DMUserID = DataGettingHelper.ToInt(row[cFakturyZakupu.DMUserID]),
                    DMUserName = DataGettingHelper.ToString(row[cFakturyZakupu.DMUserName]),
                    DMDate = DataGettingHelper.ToDateTime(row[cFakturyZakupu.DMDate]),

                    SzablonID = DataGettingHelper.ToInt(row[cFakturyZakupu.SzablonID], 0),
                    SzablonEtykietID = DataGettingHelper.ToInt(row[cFakturyZakupu.SzablonEtykietID], 0),
                    DrukTytul = DataGettingHelper.ToString(row[cFakturyZakupu.DrukTytul]),
                    DrukUsunPodpisy = DataGettingHelper.ToBool(row[cFakturyZakupu.DrukUsunPodpisy], false),
                    DrukUsunPrzeliczenie = DataGettingHelper.ToBool(row[cFakturyZakupu.DrukUsunPrzeliczenie], false),
                    DrukPrzeliczKwotyNB = DataGettingHelper.ToBool(row[cFakturyZakupu.DrukPrzeliczKwotyNB], false),
                    DrukPrzeliczKwotyVAT = DataGettingHelper.ToBool(row[cFakturyZakupu.DrukPrzeliczKwotyVAT], true),
                    DodatkowePola = DataGettingHelper.ToString(row[cFakturyZakupu.DodatkowePola]),
					SplitPayment = DataGettingHelper.ToBool(row[cFakturyZakupu.SplitPayment], false),
                    RachunekNazwaBanku = DataGettingHelper.ToString(row[cFakturyZakupu.RachunekNazwaBanku]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row[cFakturyZakupu.RachunekNumerKonta]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row[cFakturyZakupu.RachunekNumerKontaVAT]),
                    RachunekSWIFT = DataGettingHelper.ToString(row[cFakturyZakupu.RachunekSWIFT]),

                    JpkKodyGTU = DataGettingHelper.ToString(row[cFakturyZakupu.JpkKodyGTU]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[cFakturyZakupu.JpkKodyProcedur]),

                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[cFakturyZakupu.GuidLiniaNumeracji]),
                    RodzajFakturyZakupu = DataGettingHelper.ToEnumFromInt<RodzajFakturyZakupu>(row[cFakturyZakupu.RodzajFakturyZakupu]),
                };

                // Only reached when every column converted without an exception.
                return model;
            }
            catch (System.Exception ex)
            {
                // The original exception is passed to RowConversionException.GetException together
                // with the row, and the result is thrown, so callers see one exception type for
                // any column failure.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapis dokumentu do tabel haldlowych
        /// </summary>
        public static void WriteRow(CFakturaZakupu faktura, DataRow row)
        {
            // Writes the stored identity so a row written by this method matches the Guid that
            // UtworzDokument reads back. ID is read on load but never written here, so the row's
            // own ID column is left as it was.
            row[cFakturyZakupu.GUID] = faktura.Guid;
            row[cFakturyZakupu.NrDokumentu] = faktura.NrDokumentu;
            row[cFakturyZakupu.NrDokumentuSprzedawcy] = faktura.NrDokumentuSprzedawcy;
            row[cFakturyZakupu.NrOstatniGMR] = faktura.NrOstatniGMR;
            row[cFakturyZakupu.FormatNumeru] = faktura.FormatNumeru;
            row[cFakturyZakupu.IDPodmiotu] = faktura.IDPodmiotu;
            row[cFakturyZakupu.IDKontrahenta] = faktura.IDKontrahenta;
            // A null IDOdbiorcy goes through ToNullableDatabase, matching how UtworzDokument reads
            // it with ToNullableInt.
            row[cFakturyZakupu.IDOdbiorcy] = DataGettingHelper.ToNullableDatabase(faktura.IDOdbiorcy);
            row[cFakturyZakupu.IDKasy] = faktura.IDKasy;
            // Converts null by hand: HasValue selects the boxed int or DBNull.Value, because a
            // DataRow cell takes DBNull rather than null for an empty value.
            row[cFakturyZakupu.IDFlagi] = faktura.IDFlagi.HasValue ? (object)faktura.IDFlagi.Value : DBNull.Value;
            row[cFakturyZakupu.MiejsceWystawienia] = faktura.MiejsceWystawienia;
            // Same nullable path as IDOdbiorcy, so an invoice with no receipt date round-trips as
            // null.
            row[cFakturyZakupu.DataOtrzymania] = DataGettingHelper.ToNullableDatabase(faktura.DataOtrzymania);
            row[cFakturyZakupu.DataWystawienia] = faktura.DataWystawienia;
            row[cFakturyZakupu.DataSprzedazy] = faktura.DataSprzedazy;
            row[cFakturyZakupu.DataTerminZaplaty] = faktura.DataTerminZaplaty;
            row[cFakturyZakupu.DataWystawieniaI] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataWystawienia);
            row[cFakturyZakupu.DataSprzedazyI] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataSprzedazy);
            row[cFakturyZakupu.DataTerminZaplatyI] = BaseClasses.Helpers.DateTimeHelper.ToInt(faktura.DataTerminZaplaty);
            // Written as the constant 0 and not derived from DataOtrzymania; UtworzDokument does
            // not read this column.
            row[cFakturyZakupu.DataOtrzymaniaI] = 0;
            row[cFakturyZakupu.SposobZaplaty] = faktura.SposobZaplaty;
            row[cFakturyZakupu.NazwaBanku] = faktura.NazwaBanku;
            row[cFakturyZakupu.NumerKonta] = faktura.NumerKonta;
            row[cFakturyZakupu.Oznaczenie] = faktura.Oznaczenie;
            row[cFakturyZakupu.WartoscNetto] = faktura.WartoscNetto;
            row[cFakturyZakupu.WartoscBrutto] = faktura.WartoscBrutto;
            row[cFakturyZakupu.WartoscZaplacona] = faktura.WartoscZaplacona;
            row[cFakturyZakupu.PozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            // Boxing a null int? gives a null object, so the ?? operator replaces it with
            // DBNull.Value. A value such as 5 is stored as the boxed 5.
            row[cFakturyZakupu.IDAutoKW] = (object)faktura.IDAutoKW ??  DBNull.Value;
            row[cFakturyZakupu.DokumentWystawil] = faktura.DokumentWystawil;
            row[cFakturyZakupu.DokumentOdebral] = faktura.DokumentOdebral;
            // Written as 1 or 0 while the neighbouring flags are written as bools; UtworzDokument
            // reads it back through ToBool with a false default.
            row[cFakturyZakupu.LiczOdCenBrutto ] = faktura.LiczOdCenBrutto  ? 1 : 0;   
			row[cFakturyZakupu.DokumentWydrukowany] = faktura.DokumentWydrukowany; ;
            row[cFakturyZakupu.DokumentZamkniety] = faktura.DokumentZamkniety;
            row[cFakturyZakupu.DokumentZaplacony] = faktura.DokumentZaplacony;
            row[cFakturyZakupu.DokumentWyslanyMailem] = faktura.DokumentWyslanyMailem;
            row[cFakturyZakupu.MaKorekte] = faktura.MaKorekte;
            row[cFakturyZakupu.Usuniety] = faktura.Usuniety;
            row[cFakturyZakupu.Informacje] = faktura.Informacje;
            row[cFakturyZakupu.NrWyciaguBankowego] = faktura.NrWyciaguBankowego;
            row[cFakturyZakupu.WalutaSymbol] = faktura.WalutaSymbol;
            row[cFakturyZakupu.WalutaKurs] = faktura.WalutaKurs;
            row[cFakturyZakupu.WalutaInfo] = faktura.WalutaInfo;
            // Stored as the raw int, the counterpart of ToInt in UtworzDokument.
            row[cFakturyZakupu.StanZaplaty] = faktura.StanZaplaty;
            row[cFakturyZakupu.SprzedawcaNazwa] = faktura.SprzedawcaNazwa;
            row[cFakturyZakupu.SprzedawcaAdres] = faktura.SprzedawcaAdres;
            row[cFakturyZakupu.SprzedawcaNIP] = faktura.SprzedawcaNIP;
            row[cFakturyZakupu.NabywcaNazwa] = faktura.NabywcaNazwa;
            row[cFakturyZakupu.NabywcaAdres] = faktura.NabywcaAdres;
            row[cFakturyZakupu.NabywcaNIP] = faktura.NabywcaNIP;
            row[cFakturyZakupu.OdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[cFakturyZakupu.OdbiorcaAdres] = faktura.OdbiorcaAdres;
            // Column constant OdbiorcaNip and property OdbiorcaNIP differ only in case; both names
            // are used as they stand.
            row[cFakturyZakupu.OdbiorcaNip] = faktura.OdbiorcaNIP;
            // Column PPLiczbaMiejsc feeds property LiczbaMiejscPP; on load, ToInt is given 2 for
            // this column.
            row[cFakturyZakupu.PPLiczbaMiejsc] = faktura.LiczbaMiejscPP;
            // The creation (DC*) and modification (DM*) audit fields are copied as they are on the
            // object; this method does not stamp the current user or time.
            row[cFakturyZakupu.DCUserID] = faktura.DCUserID;
            row[cFakturyZakupu.DCUserName] = faktura.DCUserName;
            row[cFakturyZakupu.DCDate] = faktura.DCDate;
            row[cFakturyZakupu.DMUserID] = faktura.DMUserID;
            row[cFakturyZakupu.DMUserName] = faktura.DMUserName;
            row[cFakturyZakupu.DMDate] = faktura.DMDate;
            // Template IDs are written as plain ints with no DBNull conversion, so a 0 loaded from
            // the row is written back as 0.
            row[cFakturyZakupu.SzablonID] = faktura.SzablonID;
            row[cFakturyZakupu.SzablonEtykietID] = faktura.SzablonEtykietID;
            row[cFakturyZakupu.DrukTytul] = faktura.DrukTytul;
            row[cFakturyZakupu.DrukUsunPodpisy] = faktura.DrukUsunPodpisy;
            row[cFakturyZakupu.DrukUsunPrzeliczenie] = faktura.DrukUsunPrzeliczenie;
            row[cFakturyZakupu.DrukPrzeliczKwotyNB] = faktura.DrukPrzeliczKwotyNB;
            row[cFakturyZakupu.DrukPrzeliczKwotyVAT] = faktura.DrukPrzeliczKwotyVAT;
            row[cFakturyZakupu.DodatkowePola] = faktura.DodatkowePola;
			// SplitPayment is written as a bool and read with a false default.
			row[cFakturyZakupu.SplitPayment] = faktura.SplitPayment;
            row[cFakturyZakupu.RachunekNazwaBanku] = faktura.RachunekNazwaBanku;
            row[cFakturyZakupu.RachunekNumerKonta] = faktura.RachunekNumerKonta;
            row[cFakturyZakupu.RachunekNumerKontaVAT] = faktura.RachunekNumerKontaVAT;
            row[cFakturyZakupu.RachunekSWIFT] = faktura.RachunekSWIFT;
            row[cFakturyZakupu.JpkKodyGTU] = faktura.JpkKodyGTU;
            row[cFakturyZakupu.JpkKodyProcedur] = faktura.JpkKodyProcedur;
            // Column GuidLiniaNumeracji holds property GuidLiniiNumeracji, the value
            // DajOpcjeNumeracji later passes on to choose the numbering line.
            row[cFakturyZakupu.GuidLiniaNumeracji] = faktura.GuidLiniiNumeracji;
            // The enum is cast to int to match ToEnumFromInt in UtworzDokument; renumbering the
            // enum would change how rows already stored are read.
            row[cFakturyZakupu.RodzajFakturyZakupu] = (int)faktura.RodzajFakturyZakupu;
        }

        #endregion

        /// <summary>
        /// Asks OpcjeNumeracji for the numbering settings of a purchase invoice. The document type
        /// is fixed to DokumentNumerowany.FAKTURAZAKUP, while IDPodmiotu and GuidLiniiNumeracji
        /// come from this instance and ustawienia is passed through unchanged. The result therefore
        /// depends on those two properties being filled, for example by UtworzDokument, before the
        /// call.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURAZAKUP, IDPodmiotu, GuidLiniiNumeracji,ustawienia);
        }
    }
}
