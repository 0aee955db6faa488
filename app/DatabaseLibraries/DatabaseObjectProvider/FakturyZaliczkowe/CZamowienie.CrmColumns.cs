/*
 * Maps a customer order header between a DataRow and an in-memory object, and recomputes its
 * totals from its items. ReadRow builds each instance through the constructor, so the fresh Guid,
 * document kind and empty item list are set first and then replaced or kept by the initializer.
 * WriteRow copies the header fields back into a row and leaves the items and the price counter
 * out. DodajPozycje appends item rows to Pozycje and then runs every item through the lazily
 * created Licznik, whose running sums are shared across calls. The remaining members expose the
 * same data through the implemented interfaces for auditing, numbering and label templates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces;
using BaseClasses.Helpers;
using BaseClasses;
using BaseClasses.Messages;
using BaseClasses.StaticData;
using BaseClasses.Enums;
using BaseClasses.PriceComputator;
using BaseClasses.Unity;
using BaseClasses.Models;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Holds the header of one customer order together with its item list and a cached price
    /// counter for those items.
    /// </summary>
    public class CZamowienie : IPozycjePrzeliczalne<CZamowieniePozycja>, IAuditableDocument, IdentifiableEntity, IDokument, IDokumentNumerowany, INrDokumentu, IDokumentKasa, ISzablonEtykiet, IDokumentKontoStare, IDokumentKontoNowe, IDokumentRachunekBankowy, IOznaczeniaJPK
    {
        /// <summary>
        /// Backing field for Licznik. It stays null until the property is first read and is never
        /// set back to null, so the counter built then is kept for the life of the object.
        /// </summary>
        private LicznikCen licznik = null;

        /// <summary>
        /// Every new order, including those built by ReadRow, gets a fresh Guid, the customer-order
        /// kind with its ZKL abbreviation and an empty item list. This lets DodajPozycje add items
        /// without a null check.
        /// </summary>
        public CZamowienie()
        {
            this.Guid = System.Guid.NewGuid();
            this.RodzajDokumentu = RodzajDokumentu.ZamowienieKlienta;
            this.RodzajDokumentuSkrot = "ZKL";
            this.Pozycje = new List<CZamowieniePozycja>();
        }

        public DateTime DataWystawienia { get; set; }
        public DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public string FormatNumeru { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// WriteRow writes a null value here as DBNull.Value through an explicit HasValue check.
        /// </summary>
        public int? IDAutoKP { get; set; }
        public int? IDFlagi { get; set; }
        public int IDKasy { get; set; }
        public int IDKontrahenta { get; set; }
        public int? IDOdbiorcy { get; set; }
        public int IDPodmiotu { get; set; }
        public int? IDZlecenia { get; set; }
        /// <summary>
        /// ReadRow passes 2 as the second argument of ToInt for this column. The price counter does
        /// not use this value: it is built with the literal 2 and
        /// CCommonSettings.MiejscPoPrzecinkuIlosc instead.
        /// </summary>
        public int LiczbaMiejscPP { get; set; }

        public LicznikCen Licznik
        {
            get
            {
                // The counter is created on first read, with its mode taken from LiczOdCenBrutto
                // at that moment. Setting LiczOdCenBrutto later does not rebuild the cached
                // counter. For an order from ReadRow, the flag is already set before DodajPozycje
                // first touches Licznik.
                if (this.licznik == null)
                {
                    // Example: a row with zk_LiczonaOdCenBrutto = 1 gives LiczOdCenBrutto true and
                    // a Brutto counter. A stored 0, or any other number, gives Netto.
                    SposobLiczenia sposobLiczenia = this.LiczOdCenBrutto ? SposobLiczenia.Brutto : SposobLiczenia.Netto;
                    this.licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, sposobLiczenia);
                }
                return this.licznik;
            }
        }

        public bool LiczOdCenBrutto { get; set; }
        public bool MaKorekte { get; set; }
        public string NabywcaAdres { get; set; }
        public string NabywcaNazwa { get; set; }
        public string NabywcaNIP { get; set; }
        public string NazwaBanku { get; set; }
        public long NrOstatniGMR { get; set; }
        public string NrWyciaguBankowego { get; set; }
        public string NrZamowienia { get; set; }
        public string NumerKonta { get; set; }
        public string OdbiorcaAdres { get; set; }
        public string OdbiorcaNazwa { get; set; }
        public string OdbiorcaNIP { get; set; }

        /// <summary>
        /// Read from and written to zk_WartoscNieOplacona, alongside WartoscZaplacona in
        /// zk_WartoscOplacona.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }

        public string RachunekNazwaBanku { get; set; }
        public string RachunekNumerKonta { get; set; }
        /// <summary>
        /// Nr rachunku VAT - MPP
        /// </summary>
        public string RachunekNumerKontaVAT { get; set; }
        public string RachunekSWIFT { get; set; }
        /// <summary>
        /// Split payment - MPP
        /// </summary>
        public bool SplitPayment { get; set; }

        public string SposobZaplaty { get; set; }
        public string SprzedawcaAdres { get; set; }
        public string SprzedawcaNazwa { get; set; }
        public string SprzedawcaNIP { get; set; }

        /// <summary>
        /// Kept as a plain int and copied unchanged between the row and the object.
        /// </summary>
        public int StanZaplaty { get; set; }

        public int SzablonID { get; set; }
        public DateTime TerminZaplaty { get; set; }
        public bool Usuniety { get; set; }
        public string Uwagi { get; set; }
        public string WalutaInfo { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Mapped to zk_WartoscOplacona. ReadRow passes decimal.Zero as the extra argument, the
        /// same as for the other amounts.
        /// </summary>
        public decimal WartoscZaplacona { get; set; }

        public bool Wydrukowane { get; set; }
        public bool WyslaneMailem { get; set; }
        public bool WyslanePoczta { get; set; }
        public bool Zamkniete { get; set; }
        public string ZamowienieOdebral { get; set; }
        public string ZamowienieWystawil { get; set; }
        public bool Zaplacone { get; set; }
        public string JpkKodyGTU { get; set; }
        public string JpkKodyProcedur { get; set; }
        /// <summary>
        /// Used by DajOpcjeNumeracji to pick the numbering options. WriteRow stores it as a Guid
        /// value, not as formatted text.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Builds an order from one header row. Items are not read here, and Pozycje starts as an
        /// empty list to be filled by DodajPozycje. Any exception raised while converting a column
        /// is rethrown through RowConversionException.GetException, together with the row.
        /// </summary>
        public static CZamowienie ReadRow(DataRow row)
        {
            try
            {
                // The Guid set here replaces the one the constructor generated. RodzajDokumentu
                // and RodzajDokumentuSkrot have no column, so they keep the constructor values.
                // LiczOdCenBrutto is true only when the stored integer equals exactly 1.
                return new CZamowienie
                {
                    ID = DataGettingHelper.ToInt(row[CRM.zk_id]),
                    Guid = DataGettingHelper.ToGuid(row[CRM.zk_GUID]),
                    NrZamowienia = DataGettingHelper.ToString(row[CRM.zk_Numer]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row[CRM.zk_NrOstatniGMR]),
                    FormatNumeru = DataGettingHelper.ToString(row[CRM.zk_FormatNumeru]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[CRM.Z7_IDPodmiotu]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[CRM.zk_IDKontrahenta]),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row[CRM.zk_IDOdbiorcy]),
                    IDKasy = DataGettingHelper.ToInt(row[CRM.zk_IDKasy]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[CRM.zk_IDFlagi]),
                    IDZlecenia = DataGettingHelper.ToNullableInt(row[CRM.zk_IDZlecenia]),

                    DataWystawienia = DataGettingHelper.ToDateTime(row[CRM.zk_Data]),
                    TerminZaplaty = DataGettingHelper.ToDateTime(row[CRM.zk_TerminZaplaty]),

                    SposobZaplaty = DataGettingHelper.ToString(row[CRM.zk_FormaPlatnosci]),
                    NazwaBanku = DataGettingHelper.ToString(row[CRM.zk_PL_NazwaBank]),
                    NumerKonta = DataGettingHelper.ToString(row[CRM.zk_PL_NrRachunku]),

                    WartoscNetto = DataGettingHelper.ToDecimal(row[CRM.zk_WartoscNetto], decimal.Zero),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row[CRM.zk_WartoscBrutto], decimal.Zero),
                    WartoscZaplacona = DataGettingHelper.ToDecimal(row[CRM.zk_WartoscOplacona], decimal.Zero),
                    PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[CRM.zk_WartoscNieOplacona], decimal.Zero),

                    IDAutoKP = DataGettingHelper.ToNullableInt(row[CRM.zk_IDKP]),

                    ZamowienieWystawil = DataGettingHelper.ToString(row[CRM.zk_Wystawil]),
                    ZamowienieOdebral = DataGettingHelper.ToString(row[CRM.zk_ZamowienieOdebral]),

                    LiczOdCenBrutto = (DataGettingHelper.ToInt(row[CRM.zk_LiczonaOdCenBrutto],0) == 1),
                    Wydrukowane = DataGettingHelper.ToBool(row[CRM.zk_Wydrukowane]),
                    Zamkniete = DataGettingHelper.ToBool(row[CRM.zk_Zamkniete]),
                    Zaplacone = DataGettingHelper.ToBool(row[CRM.zk_Zaplacone]),
                    WyslaneMailem = DataGettingHelper.ToBool(row[CRM.zk_WyslaneMailem]),
                    WyslanePoczta = DataGettingHelper.ToBool(row[CRM.zk_WyslanePoczta], false),
                    MaKorekte = DataGettingHelper.ToBool(row[CRM.zk_MaKorekte]),
                    Usuniety = DataGettingHelper.ToBool(row[CRM.zk_Usuniety]),
                    Uwagi = DataGettingHelper.ToString(row[CRM.zk_Uwagi]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[CRM.zk_NrWyciaguBankowego]),

                    WalutaSymbol = DataGettingHelper.ToString(row[CRM.zk_WalutaSymbol]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[CRM.zk_WalutaKurs],decimal.One, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[CRM.zk_WalutaInfo]),
                    StanZaplaty = DataGettingHelper.ToInt(row[CRM.zk_StanZaplaty]),

                    SprzedawcaNazwa = DataGettingHelper.ToString(row[CRM.zk_SprzedawcaNazwa]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[CRM.zk_SprzedawcaAdres]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[CRM.zk_SprzedawcaNIP]),

                    NabywcaNazwa = DataGettingHelper.ToString(row[CRM.zk_NabywcaNazwa]),
                    NabywcaAdres = DataGettingHelper.ToString(row[CRM.zk_NabywcaAdres]),
                    NabywcaNIP = DataGettingHelper.ToString(row[CRM.zk_NabywcaNIP]),

                    OdbiorcaNazwa = DataGettingHelper.ToString(row[CRM.Zk_OdbiorcaNazwa]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[CRM.Zk_OdbiorcaAdres]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[CRM.Zk_OdbiorcaNIP]),

                    LiczbaMiejscPP = DataGettingHelper.ToInt(row[CRM.Zk_LiczbaMiejscPP], 2),

                    DCUserID = DataGettingHelper.ToInt(row[CRM.zk_DCUserID]),
                    DCUserName = DataGettingHelper.ToString(row[CRM.zk_DCUserName]),
                    DCDate = DataGettingHelper.ToDateTime(row[CRM.zk_DCDate]),

                    DMUserID = DataGettingHelper.ToInt(row[CRM.zk_DMUserID]),
                    DMUserName = DataGettingHelper.ToString(row[CRM.zk_DMUserName]),
                    DMDate = DataGettingHelper.ToDateTime(row[CRM.zk_DMDate]),

                    SzablonID = DataGettingHelper.ToInt(row[CRM.Zk_IDSzablonu]),
                    SzablonEtykietID = DataGettingHelper.ToInt(row[CRM.Zk_IDSzablonEtykiet], 0),

                    Pozycje = new List<CZamowieniePozycja>(),
                    SplitPayment = DataGettingHelper.ToBool(row[CRM.Zk_SplitPayment], false),
                    RachunekNazwaBanku = DataGettingHelper.ToString(row[CRM.zk_RachunekNazwaBanku]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row[CRM.zk_RachunekNumerKonta]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row[CRM.zk_RachunekNumerKontaVAT]),
                    RachunekSWIFT = DataGettingHelper.ToString(row[CRM.zk_RachunekSWIFT]),
                    JpkKodyGTU = DataGettingHelper.ToString(row[CRM.Zk_JPK_KodGTU]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[CRM.Zk_JPK_KodProceduryMarzy]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[CRM.Zk_GUIDLiniiNumeracji]),
                };
            }
            catch (Exception ex) { throw RowConversionException.GetException(row, ex); }
        }

        /// <summary>
        /// Copies header fields into an existing row, which must already hold every column named
        /// below. Pozycje, Licznik and the document kind are not written. The method pairs with
        /// ReadRow column by column, so a column added to one needs the matching line in the other.
        /// </summary>
        public static void WriteRow(CZamowienie z, DataRow row)
        {
            // An ID of zero or below, as on an order never given one, is written as DBNull.Value.
            // An ID of 15 is written as 15.
            row[CRM.zk_id] = z.ID <= 0 ? DBNull.Value : (object)z.ID;
            // Stored as upper-case text in the StringOptions.Guid format. GuidLiniiNumeracji, on
            // the last line, is stored as a Guid value instead.
            row[CRM.zk_GUID] = z.Guid.ToString(StringOptions.Guid).ToUpperInvariant();
            row[CRM.zk_Numer] = z.NrZamowienia;
            row[CRM.zk_NrOstatniGMR] = z.NrOstatniGMR;
            row[CRM.zk_FormatNumeru] = z.FormatNumeru;
            row[CRM.Z7_IDPodmiotu] = z.IDPodmiotu;
            row[CRM.zk_IDKontrahenta] = z.IDKontrahenta;
            // Optional IDs go through ToNullableDatabase here and for IDZlecenia. IDFlagi and
            // IDAutoKP use an explicit HasValue check that writes DBNull.Value when the value is
            // null.
            row[CRM.zk_IDOdbiorcy] = DataGettingHelper.ToNullableDatabase(z.IDOdbiorcy);
            row[CRM.zk_IDKasy] = z.IDKasy;
            row[CRM.zk_IDFlagi] = z.IDFlagi.HasValue ? (object)z.IDFlagi.Value : DBNull.Value;
            row[CRM.zk_IDZlecenia] = DataGettingHelper.ToNullableDatabase(z.IDZlecenia);

            row[CRM.zk_Data] = z.DataWystawienia;
            row[CRM.zk_TerminZaplaty] = z.TerminZaplaty;

            row[CRM.zk_FormaPlatnosci] = z.SposobZaplaty;
            row[CRM.zk_PL_NazwaBank] = z.NazwaBanku;
            row[CRM.zk_PL_NrRachunku] = z.NumerKonta;

            row[CRM.zk_WartoscNetto] = z.WartoscNetto;
            row[CRM.zk_WartoscBrutto] = z.WartoscBrutto;
            row[CRM.zk_WartoscOplacona] = z.WartoscZaplacona;
            row[CRM.zk_WartoscNieOplacona] = z.PozostaloDoZaplaty;

            row[CRM.zk_IDKP] = z.IDAutoKP.HasValue ? (object)z.IDAutoKP.Value : DBNull.Value;

            row[CRM.zk_Wystawil] = z.ZamowienieWystawil;
            row[CRM.zk_ZamowienieOdebral] = z.ZamowienieOdebral;

            // Stored as 1 or 0. ReadRow turns it back into the flag by comparing the stored number
            // with 1.
            row[CRM.zk_LiczonaOdCenBrutto] = z.LiczOdCenBrutto ? 1 : 0;
            row[CRM.zk_Wydrukowane] = z.Wydrukowane;
            row[CRM.zk_Zamkniete] = z.Zamkniete;
            row[CRM.zk_Zaplacone] = z.Zaplacone;
            row[CRM.zk_WyslaneMailem] = z.WyslaneMailem;
            row[CRM.zk_WyslanePoczta] = z.WyslanePoczta;
            row[CRM.zk_MaKorekte] = z.MaKorekte;
            row[CRM.zk_Usuniety] = z.Usuniety;
            row[CRM.zk_Uwagi] = z.Uwagi;
            row[CRM.zk_NrWyciaguBankowego] = z.NrWyciaguBankowego;

            row[CRM.zk_WalutaSymbol] = z.WalutaSymbol;
            // Written as held. ReadRow reads this column with decimal.One and 6 passed as extra
            // arguments, unlike the amounts above, which pass decimal.Zero.
            row[CRM.zk_WalutaKurs] = z.WalutaKurs;
            row[CRM.zk_WalutaInfo] = z.WalutaInfo;
            row[CRM.zk_StanZaplaty] = z.StanZaplaty;

            row[CRM.zk_SprzedawcaNazwa] = z.SprzedawcaNazwa;
            row[CRM.zk_SprzedawcaAdres] = z.SprzedawcaAdres;
            row[CRM.zk_SprzedawcaNIP] = z.SprzedawcaNIP;

            row[CRM.zk_NabywcaNazwa] = z.NabywcaNazwa;
            row[CRM.zk_NabywcaAdres] = z.NabywcaAdres;
            row[CRM.zk_NabywcaNIP] = z.NabywcaNIP;

            row[CRM.Zk_OdbiorcaNazwa] = z.OdbiorcaNazwa;
            row[CRM.Zk_OdbiorcaAdres] = z.OdbiorcaAdres;
            row[CRM.Zk_OdbiorcaNIP] = z.OdbiorcaNIP;

            // Written as held, even though the price counter takes its precision elsewhere.
            row[CRM.Zk_LiczbaMiejscPP] = z.LiczbaMiejscPP;

            row[CRM.zk_DCUserID] = z.DCUserID;
            row[CRM.zk_DCUserName] = z.DCUserName;
            row[CRM.zk_DCDate] = z.DCDate;

            row[CRM.zk_DMUserID] = z.DMUserID;
            row[CRM.zk_DMUserName] = z.DMUserName;
            row[CRM.zk_DMDate] = z.DMDate;

            row[CRM.Zk_IDSzablonu] = z.SzablonID;
            row[CRM.Zk_IDSzablonEtykiet] = z.SzablonEtykietID;
            row[CRM.Zk_SplitPayment] = z.SplitPayment;
            row[CRM.zk_RachunekNazwaBanku] = z.RachunekNazwaBanku;
            row[CRM.zk_RachunekNumerKonta] = z.RachunekNumerKonta;
            row[CRM.zk_RachunekNumerKontaVAT] = z.RachunekNumerKontaVAT;
            row[CRM.zk_RachunekSWIFT] = z.RachunekSWIFT;
            row[CRM.Zk_JPK_KodGTU] = z.JpkKodyGTU;
            row[CRM.Zk_JPK_KodProceduryMarzy] = z.JpkKodyProcedur;
            // Written as a Guid object rather than the upper-case string used for zk_GUID.
            row[CRM.Zk_GUIDLiniiNumeracji] = z.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Appends one item per row, then recomputes the totals. Items already in Pozycje stay, and
        /// a row passed twice produces two items. With an empty list nothing is added, but the
        /// counter is still cleared and rebuilt from the existing items.
        /// </summary>
        public void DodajPozycje(List<DataRow> dataRows)
        {
            foreach (var row in dataRows)
            {
                var pozycja = CZamowieniePozycja.ReadRow(row);
                this.Pozycje.Add(pozycja);
            }
            // The loop walks every item, not only the new ones, so the sums are cleared first.
            this.Licznik.Wyzeruj();
            foreach (var pozycja in this.Pozycje)
            {
                // Both prices are overwritten with CenaDetaliczna on every call, including for
                // items added earlier, so any other price set on an item beforehand is replaced.
                // The counter's Brutto or Netto mode was fixed from LiczOdCenBrutto when Licznik
                // was first read.
                pozycja.CenaNetto = pozycja.CenaDetaliczna;
                pozycja.CenaBrutto = pozycja.CenaDetaliczna;

                // Each item is recomputed and added to the running sums held in Licznik.
                this.Licznik.PrzeliczPozycjeIDodajDoSumy(pozycja);
            }
            // Runs once, after every item has been added to the sums.
            this.Licznik.ObliczStawkiVAT();
        }

        #region IDokument

        /// <summary>
        /// A new value comes from the constructor and is replaced by ReadRow. WriteRow saves it as
        /// upper-case text in zk_GUID.
        /// </summary>
        public System.Guid Guid { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; }

        public string RodzajDokumentuSkrot { get; set; }

        #endregion

        #region IAuditableDocument

        /// <summary>
        /// Returns the database ID, so an order never given an ID reports 0 here.
        /// </summary>
        public int AuditDocumentId
        {
            get
            {
                return ID;
            }
        }

        public string AuditDocumentName
        {
            get
            {
                // The same fixed name is returned for every instance, whatever its number or
                // state.
                return "Zamówienie klienta";
            }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // Hands the whole instance to a new UniversalXmlSerializer on each call and returns
            // its result.
            UniversalXmlSerializer serializer = new UniversalXmlSerializer();
            return serializer.Serialize(this);
        }

        #endregion

        #region IPozycjePrzeliczalne

        /// <summary>
        /// Set to an empty list by the constructor and by ReadRow, and extended by DodajPozycje. If
        /// a caller replaces the list through the setter, the sums in Licznik change only when
        /// DodajPozycje runs again.
        /// </summary>
        public List<CZamowieniePozycja> Pozycje { get; set; }

        #endregion


        #region ISzablonEtykiet

        /// <summary>
        /// ReadRow fills this from Zk_IDSzablonEtykiet, passing 0 as the second argument, and
        /// WriteRow writes it back unchanged.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        #endregion

        #region IDokumentNumerowany

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // The numbering options depend on IDPodmiotu and GuidLiniiNumeracji, so both must hold
            // the order's values (as they do after ReadRow) before this is called.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZamowienieKlienta, this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }

        #endregion
        #region INrDokumentu

        /// <summary>
        /// Explicit implementation. Code that holds the order as INrDokumentu reads and writes
        /// NrZamowienia, which WriteRow stores in zk_Numer.
        /// </summary>
        string INrDokumentu.NrDokumentu { get { return this.NrZamowienia; } set { this.NrZamowienia = value; } }

        #endregion
    }
}
