/*
 * Converts a farmer's invoice record between a DataRow of the invoices table and an object, and
 * supplies the options used to number it. UtworzDokument reads each column named in
 * FakturyTableDescription into a new instance. WriteRow copies the same properties back to the
 * same columns, so a field added to one method must be added to the other to survive a round trip.
 * The farmer's details are held in properties named Rolnik… but stored in columns named Sprzed….
 * DajOpcjeNumeracji depends on IDPodmiotu and GuidLiniiNumeracji, both of which are loaded from
 * the row.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
    /// <summary>
    /// Adds farmer, print-option and JPK code fields to DokumentKupnaSprzedazyBase. Many of the
    /// persisted fields, such as Guid, ID, the buyer and the recipient, come from the base class.
    /// </summary>
    public class CFakturaRR : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISzablonEtykiet
    {
        /// <summary>
        /// Object initializers run after this constructor, so every instance built by
        /// UtworzDokument gets these kind values too. The row never overrides them.
        /// </summary>
        public CFakturaRR()
        {
            // A farmer's invoice, which is also the kind passed when numbering options are built.
            RodzajDokumentu = RodzajDokumentu.FakturaRR;
            // The abbreviation comes from a JPK resource string, not from the row.
            RodzajDokumentuSkrot = Resources.JPK_FakturaSprzedawcy_Symbol;
        }

        /// <summary>
        /// Stored in the DataTerminuZaplaty column, which is spelled differently from the property.
        /// </summary>
        public DateTime DataTerminZaplaty { get; set; }

        /// <summary>
        /// Data zakupu (jeżeli inna niż sprzedaży)
        /// </summary>
        public DateTime DataZakupu { get; set; }

        /// <summary>
        /// The four Druk flags are neither read by UtworzDokument nor written by WriteRow. After a
        /// load they are false, and any change to them is not saved to the row.
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get; set; }

        public bool DrukPrzeliczKwotyVAT { get; set; }

        public bool DrukUsunPodpisy { get; set; }

        public bool DrukUsunPrzeliczenie { get; set; }

        /// <summary>
        /// Nullable. When it is null, WriteRow stores DBNull rather than a number.
        /// </summary>
        public int? IDAutoKW { get; set; }

        /// <summary>
        /// Pole określa sposób liczenia wartości/ceny na podstawie wprowadzonych cen
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Pole określa czy nasz dokument ma korektę
        /// </summary>
        public bool MaKorekte { get; set; }

        /// <summary>
        /// Copied as stored from the row. Nothing here derives it from WartoscBrutto and
        /// WartoscZaplacona, so callers must keep the three values consistent.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }

        /// <summary>
        /// Like the other Rolnik fields, this is kept in the matching Sprzed column. The account
        /// number goes to SprzedKonto and the bank name to SprzedNazwaBanku.
        /// </summary>
        public string RolnikAdres { get; set; }

        /// <summary>
        /// The only nullable date among the farmer's fields. It is read with ToNullableDateTime and
        /// written with ToNullableDatabase instead of being assigned directly.
        /// </summary>
        public DateTime? RolnikDowodData { get; set; }

        public string RolnikDowodNumer { get; set; }

        public string RolnikDowodWydanyPrzez { get; set; }

        public string RolnikNazwa { get; set; }

        public string RolnikNazwaBanku { get; set; }

        public string RolnikNIP { get; set; }

        public string RolnikNumerKonta { get; set; }

        public string RolnikPESEL { get; set; }

        /// <summary>
        /// Stan zapłaty
        /// </summary>
        public int StanZaplaty { get; set; }

        /// <summary>
        ///ID modelu, wg którego zostanie wydrukowana faktura
        /// </summary>
        public int SzablonID { get; set; }

        /// <summary>
        /// Saved and loaded as a plain flag. Neither method here skips or removes records that have
        /// it set.
        /// </summary>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Wartość łączna wraz z VAT
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Wartość łączna bez VAT
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// All GTU codes are held in one string in the JPK_GTU column. They are not split or
        /// validated here.
        /// </summary>
        public string JpkKodyGTU { get; set; }

        public string JpkKodyProcedur { get; set; }

        /// <summary>
        /// Builds an invoice from one table row. The ID is read here even though WriteRow never
        /// writes it. LiczbaMiejscPP is always set to 2 rather than taken from a column.
        /// </summary>
        public static CFakturaRR UtworzDokument(DataRow row)
        {
            // The try covers the whole initializer. A failure on any column means no object is
            // returned, so a partly filled invoice never escapes. An absent column makes the
            // DataRow indexer throw ArgumentException.
            try
            {
                return new CFakturaRR
                {
                    // Dokument

                    Guid = row[FakturyTableDescription.GUID].ToGuid(),
                    ID = row[FakturyTableDescription.ID].ToInt(),
                    NrDokumentu = DataGettingHelper.ToString(row[FakturyTableDescription.NrDokumentu]),
                    NrOstatniGMR = row[FakturyTableDescription.NrOstatniGMR].ToLong(),
                    FormatNumeru = DataGettingHelper.ToString(row[FakturyTableDescription.FormatNumeru]),

                    // Podmiot
                    IDPodmiotu = row[FakturyTableDescription.IDPodmiotu].ToInt(),

                    // Kontrahent
                    IDKontrahenta = row[FakturyTableDescription.IDKontrahenta].ToInt(),

                    // Kasa  
                    IDKasy = row[FakturyTableDescription.IDKasy].ToInt(1),

                    // Flagi

                    IDFlagi = row[FakturyTableDescription.IDFlagi].ToNullableInt(),

                    // Nagłówek
                    MiejsceWystawienia = DataGettingHelper.ToString(row[FakturyTableDescription.MiejsceWystawienia]),
                    DataWystawienia = row[FakturyTableDescription.DataWystawienia].ToDateTime(),
                    DataZakupu = row[FakturyTableDescription.DataZakupu].ToDateTime(),
                    DataTerminZaplaty = row[FakturyTableDescription.DataTerminuZaplaty].ToDateTime(),
                    SposobZaplaty = DataGettingHelper.ToString(row[FakturyTableDescription.SposobZaplaty]),

                    // Wartości
                    WartoscNetto = row[FakturyTableDescription.WartoscNetto].ToDecimal(),
                    WartoscBrutto = row[FakturyTableDescription.WartoscBrutto].ToDecimal(),
                    WartoscZaplacona = row[FakturyTableDescription.WartoscZaplacona].ToDecimal(),
                    PozostaloDoZaplaty = row[FakturyTableDescription.PozostaloDoZaplaty].ToDecimal(),
                    LiczOdCenBrutto = row[FakturyTableDescription.LiczOdCenBrutto].ToBool(false),

                    //Autofaktura, korekta itp

                    IDAutoKW = row[FakturyTableDescription.IDAutoKW].ToNullableInt(),

                    // Podpisy
                    DokumentWystawil = DataGettingHelper.ToString(row[FakturyTableDescription.Wystawil]),
                    DokumentOdebral = DataGettingHelper.ToString(row[FakturyTableDescription.Odebral]),

                    DokumentWydrukowany = row[FakturyTableDescription.DokumentWydrukowany].ToBool(),
                    DokumentZamkniety = row[FakturyTableDescription.DokumentZamkniety].ToBool(),
                    DokumentZaplacony = row[FakturyTableDescription.DokumentZaplacony].ToBool(),
                    DokumentWyslanyMailem = row[FakturyTableDescription.DokumentWyslanyMailem].ToBool(),
                    DokumentWyslanyPoczta = row[FakturyTableDescription.DokumentWyslanyPoczta].ToBool(false),

                    MaKorekte = row[FakturyTableDescription.MaKorekte].ToBool(),
                    Usuniety = row[FakturyTableDescription.Usuniety].ToBool(),
                    Informacje = DataGettingHelper.ToString(row[FakturyTableDescription.Informacje]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[FakturyTableDescription.NrWyciaguBankowego]),

                    // Waluta
                    WalutaSymbol = DataGettingHelper.ToString(row[FakturyTableDescription.WalutaSymbol]),
                    WalutaKurs = row[FakturyTableDescription.WalutaKurs].ToDecimal(1m, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[FakturyTableDescription.WalutaInfo]),
                    StanZaplaty = row[FakturyTableDescription.StanZaplaty].ToInt(),

                    // Nabywca
                    NabywcaNazwa = DataGettingHelper.ToString(row[FakturyTableDescription.NabywcaNazwa]),
                    NabywcaAdres = DataGettingHelper.ToString(row[FakturyTableDescription.NabywcaAdres]),
                    NabywcaNIP = DataGettingHelper.ToString(row[FakturyTableDescription.NabywcaNIP]),

                    //Roznik
                    RolnikNazwa = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedNazwa]),
                    RolnikAdres = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedAdres]),
                    RolnikNIP = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedNIP]),
                    RolnikPESEL = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedPESEL]),

                    RolnikDowodNumer = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedDowodNumer]),
                    RolnikDowodData = row[FakturyTableDescription.SprzedDowodData].ToNullableDateTime(),
                    RolnikDowodWydanyPrzez = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedDowodWydanyPrzez]),

                    RolnikNazwaBanku = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedNazwaBanku]),
                    RolnikNumerKonta = DataGettingHelper.ToString(row[FakturyTableDescription.SprzedKonto]),

                    // Parametry
                    LiczbaMiejscPP = 2,

                    // Obsługa DC|DM
                    DCUserID = row[FakturyTableDescription.DCUserID].ToInt(),
                    DCUserName = DataGettingHelper.ToString(row[FakturyTableDescription.DCUserName]),
                    DCDate = row[FakturyTableDescription.DCDate].ToDateTime(),
                    DMUserID = row[FakturyTableDescription.DMUserID].ToInt(),
                    DMUserName = DataGettingHelper.ToString(row[FakturyTableDescription.DMUserName]),
                    DMDate = row[FakturyTableDescription.DMDate].ToDateTime(),

                    // Szablon
                    SzablonID = row[FakturyTableDescription.SzablonID].ToInt(0),
                    SzablonEtykietID = row[FakturyTableDescription.SzablonEtykietID].ToInt(0),

                    OdbiorcaNazwa = DataGettingHelper.ToString(row[FakturyTableDescription.OdbiorcaNazwa]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[FakturyTableDescription.OdbiorcaAdres]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[FakturyTableDescription.OdbiorcaNIP]),

                    JpkKodyGTU = DataGettingHelper.ToString(row[FakturyTableDescription.JPK_GTU]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[FakturyTableDescription.JPK_Procedury]),
                    GuidLiniiNumeracji = row[FakturyTableDescription.GuidLiniiNumeracji].ToGuid()
                };
            }
            catch (Exception e)
            {
                // Any conversion or lookup failure is replaced by the exception built from the row
                // and the original error. Callers therefore see that type, not the raw exception.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// The body performs no string comparisons, so this suppression does not change behaviour.
        /// </summary>
        [SuppressMessage("Globalization", "CA1307:Specify StringComparison", Justification = "Nie dotyczy")]
        public static void WriteRow(CFakturaRR faktura, DataRow row)
        {
            // Overwrites the row's columns with the invoice values. The ID column is left
            // untouched, so the row keeps its own key. Every listed column must exist in the row.
            // Unlike UtworzDokument, errors here are not wrapped.
            row[FakturyTableDescription.GUID] = faktura.Guid;
            row[FakturyTableDescription.NrDokumentu] = faktura.NrDokumentu;
            row[FakturyTableDescription.NrOstatniGMR] = faktura.NrOstatniGMR;
            row[FakturyTableDescription.FormatNumeru] = faktura.FormatNumeru;
            row[FakturyTableDescription.IDPodmiotu] = faktura.IDPodmiotu;
            row[FakturyTableDescription.IDKontrahenta] = faktura.IDKontrahenta;
            row[FakturyTableDescription.IDKasy] = faktura.IDKasy;
            // A DataRow cannot hold a nullable int directly. The value is boxed when present, and
            // DBNull is written otherwise.
            row[FakturyTableDescription.IDFlagi] = faktura.IDFlagi.HasValue ? faktura.IDFlagi.Value : (object)DBNull.Value;
            row[FakturyTableDescription.MiejsceWystawienia] = faktura.MiejsceWystawienia;
            row[FakturyTableDescription.DataWystawienia] = faktura.DataWystawienia;
            row[FakturyTableDescription.DataZakupu] = faktura.DataZakupu;
            row[FakturyTableDescription.DataTerminuZaplaty] = faktura.DataTerminZaplaty;
            row[FakturyTableDescription.SposobZaplaty] = faktura.SposobZaplaty;
            row[FakturyTableDescription.WartoscNetto] = faktura.WartoscNetto;
            row[FakturyTableDescription.WartoscBrutto] = faktura.WartoscBrutto;
            row[FakturyTableDescription.WartoscZaplacona] = faktura.WartoscZaplacona;
            row[FakturyTableDescription.PozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            // Written as the integer 1 or 0, while the other flags are written as bool values. On
            // load the column is read back with ToBool(false).
            row[FakturyTableDescription.LiczOdCenBrutto] = faktura.LiczOdCenBrutto ? 1 : 0;
            // Casting to object boxes a null int? as null, which lets the ?? operator fall through
            // to DBNull.
            row[FakturyTableDescription.IDAutoKW] = (object)faktura.IDAutoKW ?? DBNull.Value;
            row[FakturyTableDescription.Wystawil] = faktura.DokumentWystawil;
            row[FakturyTableDescription.Odebral] = faktura.DokumentOdebral;
            row[FakturyTableDescription.DokumentWydrukowany] = faktura.DokumentWydrukowany;
            row[FakturyTableDescription.DokumentZamkniety] = faktura.DokumentZamkniety;
            row[FakturyTableDescription.DokumentZaplacony] = faktura.DokumentZaplacony;
            row[FakturyTableDescription.DokumentWyslanyMailem] = faktura.DokumentWyslanyMailem;
            row[FakturyTableDescription.DokumentWyslanyPoczta] = faktura.DokumentWyslanyPoczta;
            row[FakturyTableDescription.MaKorekte] = faktura.MaKorekte;
            row[FakturyTableDescription.Usuniety] = faktura.Usuniety;
            row[FakturyTableDescription.Informacje] = faktura.Informacje;
            row[FakturyTableDescription.NrWyciaguBankowego] = faktura.NrWyciaguBankowego;
            // Waluta
            row[FakturyTableDescription.WalutaSymbol] = faktura.WalutaSymbol;
            // The rate is written exactly as held. On load it passes through ToDecimal(1m, 6).
            row[FakturyTableDescription.WalutaKurs] = faktura.WalutaKurs;
            row[FakturyTableDescription.WalutaInfo] = faktura.WalutaInfo;
            row[FakturyTableDescription.StanZaplaty] = faktura.StanZaplaty;
            // Nabywca
            row[FakturyTableDescription.NabywcaNazwa] = faktura.NabywcaNazwa;
            row[FakturyTableDescription.NabywcaAdres] = faktura.NabywcaAdres;
            row[FakturyTableDescription.NabywcaNIP] = faktura.NabywcaNIP;
            // Roznik
            row[FakturyTableDescription.SprzedNazwa] = faktura.RolnikNazwa;
            row[FakturyTableDescription.SprzedAdres] = faktura.RolnikAdres;
            row[FakturyTableDescription.SprzedNIP] = faktura.RolnikNIP;
            row[FakturyTableDescription.SprzedPESEL] = faktura.RolnikPESEL;
            row[FakturyTableDescription.SprzedDowodNumer] = faktura.RolnikDowodNumer;
            // ToNullableDatabase converts the optional date for storage. All the other dates in
            // this method are assigned directly.
            row[FakturyTableDescription.SprzedDowodData] = faktura.RolnikDowodData.ToNullableDatabase();
            row[FakturyTableDescription.SprzedDowodWydanyPrzez] = faktura.RolnikDowodWydanyPrzez;
            row[FakturyTableDescription.SprzedNazwaBanku] = faktura.RolnikNazwaBanku;
            row[FakturyTableDescription.SprzedKonto] = faktura.RolnikNumerKonta;
            // Obsluga DC|DM
            row[FakturyTableDescription.DCUserID] = faktura.DCUserID;
            row[FakturyTableDescription.DCUserName] = faktura.DCUserName;
            row[FakturyTableDescription.DCDate] = faktura.DCDate;
            row[FakturyTableDescription.DMUserID] = faktura.DMUserID;
            row[FakturyTableDescription.DMUserName] = faktura.DMUserName;
            row[FakturyTableDescription.DMDate] = faktura.DMDate;
            // Szablon
            row[FakturyTableDescription.SzablonID] = faktura.SzablonID;
            row[FakturyTableDescription.SzablonEtykietID] = faktura.SzablonEtykietID;

            row[FakturyTableDescription.OdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[FakturyTableDescription.OdbiorcaAdres] = faktura.OdbiorcaAdres;
            row[FakturyTableDescription.OdbiorcaNIP] = faktura.OdbiorcaNIP;

            row[FakturyTableDescription.JPK_GTU] = faktura.JpkKodyGTU;
            row[FakturyTableDescription.JPK_Procedury] = faktura.JpkKodyProcedur;
            // Persisting the numbering line lets DajOpcjeNumeracji use the same line after the
            // invoice is reloaded.
            row[FakturyTableDescription.GuidLiniiNumeracji] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Stored in the SzablonEtykietID column alongside SzablonID.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        /// <summary>
        /// Builds the numbering options for the FAKTURARR kind from this invoice's entity ID, its
        /// numbering line and the given settings. Both IDPodmiotu and GuidLiniiNumeracji must
        /// already be set when this is called.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURARR, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
