/*
 * Represents a sales receipt as a document object and moves it to and from an ADO.NET DataRow. The
 * constructor marks every instance as a receipt. UtworzDokument builds an instance from a row,
 * applying per-column fallbacks. WriteRow writes the fields back under the same column names,
 * turning empty optional links into DBNull. ID is read but not written back, and IDKontrahenta,
 * DokumentOdebral, NabywcaNazwa and NabywcaAdres are filled with fixed values on read rather than
 * from the row. DajOpcjeNumeracji hands IDPodmiotu and GuidLiniiNumeracji to
 * OpcjeNumeracji.UtworzDlaDokumentu to pick the numbering for this receipt.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Paragony
{
    /// <summary>
    /// Receipt document built on the shared purchase/sale base, adding numbering, tax-file (JPK)
    /// marking codes and a label template ID.
    /// </summary>
    public class CParagon : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISzablonEtykiet
    {
        /// <summary>
        /// UtworzDokument's object initializer runs after this constructor and does not assign
        /// RodzajDokumentu or RodzajDokumentuSkrot, so every receipt read from a row keeps the
        /// Paragon kind and the "PA" short code.
        /// </summary>
        public CParagon() : base()
        {
            this.RodzajDokumentu = RodzajDokumentu.Paragon;
            this.RodzajDokumentuSkrot = "PA";
        }
        private string dodatkowePola;
        public string DodatkowePola
        {
            get { return dodatkowePola; }
            set { dodatkowePola = value; }
        }
        private bool drukPrzeliczKwotyNB;
        public bool DrukPrzeliczKwotyNB
        {
            get { return drukPrzeliczKwotyNB; }
            set { drukPrzeliczKwotyNB = value; }
        }
        private bool drukPrzeliczKwotyVAT;
        public bool DrukPrzeliczKwotyVAT
        {
            get { return drukPrzeliczKwotyVAT; }
            set { drukPrzeliczKwotyVAT = value; }
        }
        /// <summary>
        /// Null means no link. WriteRow stores null as DBNull.
        /// </summary>
        private int? idAutoKP;
        public int? IDAutoKP
        {
            get { return idAutoKP; }
            set { idAutoKP = value; }
        }
        /// <summary>
        /// Zero means no link. UtworzDokument falls back to 0 when the column is empty, and
        /// WriteRow writes DBNull for any value not above 0, so -5 is saved as DBNull too.
        /// </summary>
        private int idZlecenia;
        public int IDZlecenia
        {
            get { return idZlecenia; }
            set { idZlecenia = value; }
        }
        private int? idProformy;
        public int? IDProformy
        {
            get { return idProformy; }
            set { idProformy = value; }
        }
        private int? idZamowieniaPS;
        public int? IDZamowieniaPS
        {
            get { return idZamowieniaPS; }
            set { idZamowieniaPS = value; }
        }
        private int? idZamowieniaBL;
        public int? IDZamowieniaBL
        {
            get { return idZamowieniaBL; }
            set { idZamowieniaBL = value; }
        }
        /// <summary>
        /// Read with a fallback of true when the column is empty. WriteRow stores it as 1 or 0, not
        /// as a boolean.
        /// </summary>
        private bool liczOdCenBrutto;
        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }
        private int szablonID;
        public int SzablonID
        {
            get { return szablonID; }
            set { szablonID = value; }
        }
        private bool usuniety;
        public bool Usuniety
        {
            get { return usuniety; }
            set { usuniety = value; }
        }
        private decimal wartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }
        private decimal wartoscNetto;
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }
        private bool wydrukFiskalny;
        public bool WydrukFiskalny
        {
            get { return wydrukFiskalny; }
            set { wydrukFiskalny = value; }
        }
        private string jpkKodyGTU;
        public string JpkKodyGTU
        {
            get { return jpkKodyGTU; }
            set { jpkKodyGTU = value; }
        }
        private string jpkKodyProcedur;
        public string JpkKodyProcedur
        {
            get { return jpkKodyProcedur; }
            set { jpkKodyProcedur = value; }
        }

        /// <summary>
        /// Read rounded to two decimal places with a fallback of zero, so a stored 10.005 comes
        /// back at two places rather than three.
        /// </summary>
        public decimal PozostaloDoZaplaty { get => pozostaloDoZaplaty; set => pozostaloDoZaplaty = value; }
        /// <summary>
        /// Falls back to 4 when the column is empty on read.
        /// </summary>
        public int StanZaplaty { get => stanZaplaty; set => stanZaplaty = value; }
        private decimal pozostaloDoZaplaty;
        private int stanZaplaty;

        /// <summary>
        /// Identifies the numbering line used by DajOpcjeNumeracji. It is Guid.Empty when the
        /// column holds nothing.
        /// </summary>
        public Guid GuidLiniiNumeracji { get => guidLiniiNumeracji; set => guidLiniiNumeracji = value; }

        /// <summary>
        /// Fills every field in a single object initializer. Integer and boolean fallbacks apply
        /// only where an argument is given: IDKasy 1, IDZlecenia and SzablonEtykietID 0,
        /// LiczbaMiejscPP 2, both DrukPrzeliczKwoty flags true, WydrukFiskalny false. WalutaKurs is
        /// read with decimal.One as its fallback.
        /// </summary>
        public static CParagon UtworzDokument(DataRow row)
        {
            try
            {
                return new CParagon()
                {
                    Guid = row["Guid"].ToGuid(),
                    ID = row["ID"].ToInt(),
                    NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                    NrOstatniGMR = row["NrOstatniGMR"].ToLong(),
                    FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
                    IDPodmiotu = row["IDPodmiotu"].ToInt(),
                    IDZlecenia = row["IDZlecenia"].ToInt(0),
                    IDKontrahenta = 0,
                    IDKasy = row["IDKasy"].ToInt(1),
                    IDFlagi = row["IDFlagi"].ToNullableInt(),
                    IDFaktury = row["IDFaktury"].ToNullableInt(),
                    IDProformy = row["IDProformy"].ToNullableInt(),
                    IDZamowieniaPS = row["IDZamowieniaPS"].ToNullableInt(),
                    IDZamowieniaBL = row["IDZamowieniaBL"].ToNullableInt(),
                    IDAutoKP = row["IDAutoKP"].ToNullableInt(),
                    DataWystawienia = row["DataWystawienia"].ToDateTime(),
                    DataSprzedazy = row["DataSprzedazy"].ToDateTime(),
                    MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]),
                    DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]),
                    DokumentOdebral = null,
                    SposobZaplaty = DataGettingHelper.ToString(row["SposobZaplaty"]),
                    WartoscNetto = row["WartoscNetto"].ToDecimal(),
                    WartoscBrutto = row["WartoscBrutto"].ToDecimal(),
                    WartoscZaplacona = row["WartoscZaplacona"].ToDecimal(),
                    WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                    WalutaKurs = row["WalutaKurs"].ToDecimal(decimal.One, 6),
                    WalutaInfo = DataGettingHelper.ToString(row["WalutaInfo"]),
                    LiczOdCenBrutto = row["LiczOdCenBrutto"].ToBool(true),
                    DokumentWydrukowany = row["DokumentWydrukowany"].ToBool(),
                    DokumentZamkniety = row["DokumentZamkniety"].ToBool(),
                    Informacje = DataGettingHelper.ToString(row["Informacje"]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row["NrWyciaguBankowego"]),
                    Usuniety = row["Usuniety"].ToBool(),
                    SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNIP"]),
                    NabywcaNazwa = null,
                    NabywcaAdres = null,
                    NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]),
                    LiczbaMiejscPP = row["LiczbaMiejscPP"].ToInt(2),
                    DCUserID = row["DCUserID"].ToInt(),
                    DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                    DCDate = row["DCDate"].ToDateTime(),
                    DMUserID = row["DMUserID"].ToInt(),
                    DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                    DMDate = row["DMDate"].ToDateTime(),
                    SzablonID = row["SzablonID"].ToInt(),
                    SzablonEtykietID = row["SzablonEtykietID"].ToInt(0),
                    DrukPrzeliczKwotyNB = row["DrukPrzeliczKwotyNB"].ToBool(true),
                    DrukPrzeliczKwotyVAT = row["DrukPrzeliczKwotyVAT"].ToBool(true),
                    WydrukFiskalny = row["WydrukFiskalny"].ToBool(false),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]),
                    DodatkowePola = DataGettingHelper.ToString(row["DodatkowePola"]),
                    JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]),
                    PozostaloDoZaplaty = row["PozostaloDoZaplaty"].ToDecimalRounded(decimal.Zero, 2),
                    StanZaplaty = row["StanZaplaty"].ToInt(4),
                    GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuidOrEmpty(),
                };
            }
            catch (Exception ex)
            {
                // A missing column or a failed conversion in any assignment above lands here. It
                // is rethrown as the exception built from the row and the original error, so the
                // caller gets one exception type for all conversion faults.
                throw RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Assigns columns by name, so the row's table must contain every column listed. ID is not
        /// assigned, which leaves the row's existing key unchanged.
        /// </summary>
        public static void WriteRow(CParagon paragon, DataRow row)
        {
            // The "N" format gives 32 hex digits with no hyphens, then upper-cased. This differs
            // from GuidLiniiNumeracji, which is written as a Guid value at the end.
            row["Guid"] = paragon.Guid.ToString("N").ToUpper();
            row["NrDokumentu"] = paragon.NrDokumentu;
            row["NrOstatniGMR"] = paragon.NrOstatniGMR;
            row["FormatNumeru"] = paragon.FormatNumeru;
            row["IDPodmiotu"] = paragon.IDPodmiotu;
            // The (object) cast lets the int and DBNull.Value share one conditional expression. A
            // value of 0 comes back as 0 through UtworzDokument's fallback.
            row["IDZlecenia"] = paragon.IDZlecenia > 0 ? (object)paragon.IDZlecenia : DBNull.Value;
            row["IDKasy"] = paragon.IDKasy;
            // IDFlagi, IDFaktury and IDProformy use the same HasValue test: null becomes DBNull,
            // any value is written as is.
            row["IDFlagi"] = paragon.IDFlagi.HasValue ? (object)paragon.IDFlagi.Value : DBNull.Value;
            row["IDFaktury"] = paragon.IDFaktury.HasValue ? (object)paragon.IDFaktury.Value : DBNull.Value;
            row["IDProformy"] = paragon.IDProformy.HasValue ? (object)paragon.IDProformy.Value : DBNull.Value;
            row["IDZamowieniaPS"] = DataGettingHelper.ToNullableDatabase(paragon.IDZamowieniaPS);
            row["IDZamowieniaBL"] = DataGettingHelper.ToNullableDatabase(paragon.IDZamowieniaBL);
            // Boxing a null int? gives a null reference, so the ?? operator substitutes
            // DBNull.Value. A value such as 7 is boxed and written as 7.
            row["IDAutoKP"] = (object)paragon.IDAutoKP ?? DBNull.Value;
            row["DataWystawienia"] = paragon.DataWystawienia;
            row["DataSprzedazy"] = paragon.DataSprzedazy;
            row["MiejsceWystawienia"] = paragon.MiejsceWystawienia;
            row["DokumentWystawil"] = paragon.DokumentWystawil;
            row["SposobZaplaty"] = paragon.SposobZaplaty;
            row["WartoscNetto"] = paragon.WartoscNetto;
            row["WartoscBrutto"] = paragon.WartoscBrutto;
            row["WartoscZaplacona"] = paragon.WartoscZaplacona;
            row["WalutaSymbol"] = paragon.WalutaSymbol;
            row["WalutaKurs"] = paragon.WalutaKurs;
            row["WalutaInfo"] = paragon.WalutaInfo;
            // Written as 1 or 0, while the other boolean fields below are assigned directly.
            row["LiczOdCenBrutto"] = paragon.LiczOdCenBrutto ? 1 : 0;
            row["DokumentWydrukowany"] = paragon.DokumentWydrukowany;
            row["DokumentZamkniety"] = paragon.DokumentZamkniety;
            row["Usuniety"] = paragon.Usuniety;
            row["Informacje"] = paragon.Informacje;
            row["NrWyciaguBankowego"] = paragon.NrWyciaguBankowego;
            row["SprzedawcaNazwa"] = paragon.SprzedawcaNazwa;
            row["SprzedawcaAdres"] = paragon.SprzedawcaAdres;
            row["SprzedawcaNIP"] = paragon.SprzedawcaNIP;
            row["NabywcaNIP"] = paragon.NabywcaNIP;
            row["LiczbaMiejscPP"] = paragon.LiczbaMiejscPP;
            row["DCUserID"] = paragon.DCUserID;
            row["DCUserName"] = paragon.DCUserName;
            row["DCDate"] = paragon.DCDate;
            row["DMUserID"] = paragon.DMUserID;
            row["DMUserName"] = paragon.DMUserName;
            row["DMDate"] = paragon.DMDate;
            row["SzablonID"] = paragon.SzablonID;
            // Read with a fallback of 0, so a label template ID of 0 survives a write and read
            // round trip unchanged.
            row["SzablonEtykietID"] = paragon.SzablonEtykietID;
            row["DrukPrzeliczKwotyNB"] = paragon.DrukPrzeliczKwotyNB;
            row["DrukPrzeliczKwotyVAT"] = paragon.DrukPrzeliczKwotyVAT;
            row["WydrukFiskalny"] = paragon.WydrukFiskalny;
            row["OdbiorcaNazwa"] = paragon.OdbiorcaNazwa;
            row["OdbiorcaAdres"] = paragon.OdbiorcaAdres;
            row["OdbiorcaNIP"] = paragon.OdbiorcaNIP;
            row["DodatkowePola"] = paragon.DodatkowePola;
            row["JpkKodyGTU"] = paragon.JpkKodyGTU;
            row["JpkKodyProcedur"] = paragon.JpkKodyProcedur;
            // Written unrounded. Rounding to two places happens only when the value is read back
            // in UtworzDokument.
            row["PozostaloDoZaplaty"] = paragon.PozostaloDoZaplaty;
            row["StanZaplaty"] = paragon.StanZaplaty;
            // When the field is Guid.Empty, that empty value is written, not DBNull.
            row["GuidLiniiNumeracji"] = paragon.GuidLiniiNumeracji;
        }

        private int szablonEtykietID;
        public int SzablonEtykietID
        {
            get { return szablonEtykietID; }
            set { szablonEtykietID = value; }
        }

        /// <summary>
        /// Passes the receipt document type, the entity ID and the numbering-line GUID together
        /// with the supplied settings. The options returned therefore depend on GuidLiniiNumeracji
        /// being set before the call.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.PARAGON, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        /// <summary>
        /// Backing field for GuidLiniiNumeracji. It stays Guid.Empty until assigned.
        /// </summary>
        private Guid guidLiniiNumeracji;
    }
}
