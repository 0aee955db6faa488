/*
 * Represents an order document derived from DokumentKupnaSprzedazyBase and maps it to and from a
 * DataRow with SR_ columns. UtworzDokument reads every column into a new instance and wraps
 * conversion failures with the row, and WriteRow writes the fields back, turning null optional
 * keys and dates into DBNull. CzyOplacone and Uwagi are computed from stored fields.
 * DajOpcjeNumeracji passes the subject id and numbering-line GUID to the shared numbering helper,
 * so both must be set before it is called.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Models;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.Towary;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    public class CZamowienieBL : DokumentKupnaSprzedazyBase, IDokumentNumerowany
    {
        /// <summary>
        /// Every instance is tagged as a ZamowienieBL document with the abbreviation "ZSB".
        /// </summary>
        public CZamowienieBL()
        {
            this.RodzajDokumentu = RodzajDokumentu.ZamowienieBL;
            this.RodzajDokumentuSkrot = "ZSB";
        }

        public int BaseLinkerId { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public int? IDFaktury { get; set; }
        public int IDPracownika { get; set; }
        public int? IDProformy { get; set; }
        public int? IDRachunku { get; set; }
        public int? IDZamowienia { get; set; }
        public int? IDStatusuZamowienia { get; set; }

        public bool FakturaPrzeslanaDoBL { get; set; }

        public bool LiczOdCenBrutto { get; set; }


        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal Zaplacono { get; set; }
        public string SposobZaplaty { get; set; }
        public string SposobDostawy { get; set; }

        public DateTime? DataWysylki { get; set; }
        public string NrReferencyjny { get; set; }
        public string Uzytkownik { get; set; }

        public bool Usuniety { get; set; }

        /// <summary>
        /// True when the amount paid reaches the gross value. For example, 80 paid against 100
        /// gives false and 100 paid gives true; a gross value of 0 gives true with nothing paid.
        /// </summary>
        public bool CzyOplacone
        {
            get
            {
                return this.Zaplacono >= this.WartoscBrutto;
            }
        }
        /// <summary>
        /// Builds the remarks text each time it is read. The reference number is appended only when
        /// it is non-empty and not just whitespace; for example, document "12" with BaseLinker id 5
        /// and a blank reference gives "Zamówienie nr 12, nr BaseLinker: 5".
        /// </summary>
        public string Uwagi
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.NrReferencyjny))
                {
                    return $"Zamówienie nr {NrDokumentu}, nr BaseLinker: {BaseLinkerId}";
                }
                else 
                {
                    return $"Zamówienie nr {NrDokumentu}, nr BaseLinker: {BaseLinkerId}, nr referencyjny: {NrReferencyjny}";
                }
            }
        }

        public bool ProsbaOFakture { get; set; }

        /// <summary>
        /// Optional keys such as the recipient, invoice, proforma and status ids are read as
        /// nullable ints. BaseLinkerId, contractor and employee ids read as 0 when absent, and the
        /// currency symbol falls back to "zł". Any conversion failure is rethrown as a
        /// RowConversionException built from the row.
        /// </summary>
        public static CZamowienieBL UtworzDokument(DataRow row)
        {
            try
            {

                // LiczbaMiejscPP comes from the shared CCommonSettings value and not from the row,
                // and ProsbaOFakture is read with SafeToBool, unlike the other flags.
                return new CZamowienieBL()
                {
                    ID = DataGettingHelper.ToInt(row["SR_ID"]),
                    BaseLinkerId = DataGettingHelper.ToInt(row["SR_BL_ID"], 0),

                    IDPodmiotu = DataGettingHelper.ToInt(row["SR_PD_ID"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["SR_KH_ID"], 0),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row["SR_OD_ID"]),
                    IDPracownika = DataGettingHelper.ToInt(row["SR_PR_ID"], 0),

                    IDRachunku = DataGettingHelper.ToNullableInt(row["SR_RY_ID"]),
                    IDProformy = DataGettingHelper.ToNullableInt(row["SR_PY_ID"]),
                    IDFaktury = DataGettingHelper.ToNullableInt(row["SR_FS_ID"]),
                    IDZamowienia = DataGettingHelper.ToNullableInt(row["SR_ZM_ID"]),
                    FakturaPrzeslanaDoBL = DataGettingHelper.ToBool(row["SR_FAKTPRZESLBL"]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row["SR_SRF_ID"]),
                    IDStatusuZamowienia = DataGettingHelper.ToNullableInt(row["SR_BZS_ID"]),

                    Guid = DataGettingHelper.ToGuid(row["SR_GID"]),
                    DataUtworzenia = DataGettingHelper.ToDateTime(row["SR_DATAUTW"]),
                    NrDokumentu = DataGettingHelper.ToString(row["SR_NRKOLEJNY"]),
                    FormatNumeru = DataGettingHelper.ToString(row["SR_FORMATNUMERU"]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["SR_NROSTGMR"]),
                    Informacje = DataGettingHelper.ToString(row["SR_INFO"]),
                    WartoscNetto = DataGettingHelper.ToDecimal(row["SR_WARTOSCNETTO"]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row["SR_WARTOSCBRUTTO"]),
                    Zaplacono = DataGettingHelper.ToDecimal(row["SR_ROZLICZONO"]),
                    WalutaSymbol = DataGettingHelper.ToString(row["SR_WALUTASYMBOL"], "zł"),
                    Usuniety = DataGettingHelper.ToBool(row["SR_USUNIETY"]),
                    LiczOdCenBrutto = DataGettingHelper.ToBool(row["SR_PCENA"]),

                    NabywcaNazwa = DataGettingHelper.ToString(row["SR_NABYWCANAZWA"]),
                    NabywcaAdres = DataGettingHelper.ToString(row["SR_NABYWCAADRES"]),
                    NabywcaNIP = DataGettingHelper.ToString(row["SR_NABYWCANIP"]),

                    DokumentWydrukowany = DataGettingHelper.ToBool(row["SR_WYDRUKOWANA"]),
                    DokumentWyslanyMailem = DataGettingHelper.ToBool(row["SR_WYSLANMAIL"]),
                    DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["SR_WYSLANPOCZTA"], false),

                    OdbiorcaNazwa = DataGettingHelper.ToString(row["SR_ODBIORCANAZWA"]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row["SR_ODBIORCAADRES"]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row["SR_ODBIORCANIP"]),

                    LiczbaMiejscPP = CCommonSettings.MiejscPoPrzecinkuCena

                    ,
                    SposobDostawy = DataGettingHelper.ToString(row["SR_SPOSOBDOSTAWY"]),
                    SposobZaplaty = DataGettingHelper.ToString(row["SR_SPOSOBZAPLATY"]),
                    DataWysylki = DataGettingHelper.ToNullableDateTime(row["SR_DATAWYSYLKI"]),
                    NrReferencyjny = DataGettingHelper.ToString(row["SR_NUMERREFERENCYJNY"]),
                    Uzytkownik = DataGettingHelper.ToString(row["SR_UZYTKOWNIK"]),

                    ProsbaOFakture = DataGettingHelper.SafeToBool(row["SR_PROSBE_O_FAKT"], false),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["SR_GID_RL"])
                };
            }
            catch (Exception ex) { throw RowConversionException.GetException(row, ex); }

        }
        /// <summary>
        /// SR_ID is not written, so the row keeps whatever key it already holds. Nullable ids and
        /// the shipping date go through ValueOrDBNull, and IDOdbiorcy goes through
        /// ToNullableDatabase.
        /// </summary>
        public static void WriteRow(CZamowienieBL zlecenie, DataRow row)
        {
            row["SR_PD_ID"] = (object)zlecenie.IDPodmiotu;
            row["SR_BL_ID"] = (object)zlecenie.BaseLinkerId;
            row["SR_KH_ID"] = (object)zlecenie.IDKontrahenta;
            row["SR_OD_ID"] = DataGettingHelper.ToNullableDatabase(zlecenie.IDOdbiorcy);
            row["SR_PR_ID"] = (object)zlecenie.IDPracownika;
            row["SR_RY_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDRachunku);
            row["SR_PY_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDProformy);
            row["SR_FS_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDFaktury);
            row["SR_ZM_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDZamowienia);
            row["SR_FAKTPRZESLBL"] = (object)zlecenie.FakturaPrzeslanaDoBL;
            row["SR_SRF_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDFlagi);
            row["SR_BZS_ID"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.IDStatusuZamowienia);
            // The GUID is stored as text in the "B" format, 32 hex digits with hyphens inside
            // braces, upper-cased.
            row["SR_GID"] = (object)zlecenie.Guid.ToString("B").ToUpper();
            row["SR_DATAUTW"] = (object)zlecenie.DataUtworzenia;
            row["SR_NRKOLEJNY"] = (object)zlecenie.NrDokumentu;
            row["SR_FORMATNUMERU"] = (object)zlecenie.FormatNumeru;
            row["SR_NROSTGMR"] = (object)zlecenie.NrOstatniGMR;
            row["SR_INFO"] = (object)zlecenie.Informacje;
            row["SR_WARTOSCNETTO"] = (object)zlecenie.WartoscNetto;
            row["SR_WARTOSCBRUTTO"] = (object)zlecenie.WartoscBrutto;
            row["SR_ROZLICZONO"] = (object)zlecenie.Zaplacono;
            row["SR_WALUTASYMBOL"] = (object)zlecenie.WalutaSymbol;
            row["SR_USUNIETY"] = (object)zlecenie.Usuniety;
            // The price-mode flag is written as 1 or 0, while UtworzDokument reads it back with
            // ToBool.
            row["SR_PCENA"] = (object)(zlecenie.LiczOdCenBrutto ? 1 : 0);
            row["SR_NABYWCANAZWA"] = (object)zlecenie.NabywcaNazwa;
            row["SR_NABYWCAADRES"] = (object)zlecenie.NabywcaAdres;
            row["SR_NABYWCANIP"] = (object)zlecenie.NabywcaNIP;
            row["SR_WYDRUKOWANA"] = (object)zlecenie.DokumentWydrukowany;
            row["SR_WYSLANMAIL"] = (object)zlecenie.DokumentWyslanyMailem;
            row["SR_WYSLANPOCZTA"] = (object)zlecenie.DokumentWyslanyPoczta;
            row["SR_ODBIORCANAZWA"] = (object)zlecenie.OdbiorcaNazwa;
            row["SR_ODBIORCAADRES"] = (object)zlecenie.OdbiorcaAdres;
            row["SR_ODBIORCANIP"] = (object)zlecenie.OdbiorcaNIP;
            row["SR_SPOSOBDOSTAWY"] = (object)zlecenie.SposobDostawy;
            row["SR_SPOSOBZAPLATY"] = (object)zlecenie.SposobZaplaty;
            row["SR_DATAWYSYLKI"] = DBNullHelpers.ValueOrDBNull((object)zlecenie.DataWysylki);
            row["SR_NUMERREFERENCYJNY"] = (object)zlecenie.NrReferencyjny;
            row["SR_UZYTKOWNIK"] = (object)zlecenie.Uzytkownik;
            row["SR_PROSBE_O_FAKT"] = (object)zlecenie.ProsbaOFakture;
            // The numbering-line GUID is written as a Guid object, while SR_GID above is written
            // as a string.
            row["SR_GID_RL"] = (object)zlecenie.GuidLiniiNumeracji;
        }


        /// <summary>
        /// Always asks for ZamowienieBL numbering for this order's subject and numbering line,
        /// passing the caller's settings through to OpcjeNumeracji.UtworzDlaDokumentu.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZamowienieBL, this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }

    }
}
