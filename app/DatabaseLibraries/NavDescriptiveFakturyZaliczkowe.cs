/*
 * Three classes each describe one mapped data source by passing a source name and the key column
 * ITT_ID to BaseDescriptiveNavigable, then registering columns and a row filter in their
 * constructors. Every AddColumn call pairs a column name and SqlDbType with an Enums.Columns tag,
 * and columns tagged Undefined get no role. Each constructor ends with the same join condition,
 * which keeps one row per ITT_NR and ITT_GUID pair. The two correction classes register identical
 * column lists, while the first class differs in several types and columns.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Registers the columns of the FVZ_MAPOWANIE_NET source, and does all of its work in the
    /// constructor.
    /// </summary>
    public class NavDescriptiveFakturyZaliczkowe : BaseDescriptiveNavigable
    {
        /// <summary>
        /// The second base argument, ITT_ID, is the same column that is registered below with the
        /// Id tag.
        /// </summary>
        public NavDescriptiveFakturyZaliczkowe() : base("FVZ_MAPOWANIE_NET", "ITT_ID", string.Empty)
        {
            AddColumn("ITT_ID", SqlDbType.Int, false, null, null, Enums.Columns.Id);
            // ITT_GUID is declared VarChar in this class, while the other three classes declare it
            // UniqueIdentifier, so values read through this class are typed as strings.
            AddColumn("ITT_GUID", SqlDbType.VarChar, false, null, null, Enums.Columns.Guid);
            AddColumn("ITT_NR", SqlDbType.VarChar, false, null, null, Enums.Columns.Numer);
            AddColumn("ITT_PDT_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
            AddColumn("ITT_KTR_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
            AddColumn("COL_VIRTUAL", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DOK_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
            // ITT_NRPEWNY is registered only here and in NavDescriptiveOferty, as a BigInt with no
            // role tag.
            AddColumn("ITT_NRPEWNY", SqlDbType.BigInt, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_NR_KOR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATAWYST", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
            // ITT_DATAOBOWIA appears only in this class, and the correction classes register
            // ITT_DATAKORYG and ITT_DATASPRZED in its place.
            AddColumn("ITT_DATAOBOWIA", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            // Amounts are Decimal here, Float in the correction classes and Money in
            // NavDescriptiveOferty, so the same tagged role has a different SqlDbType in each
            // source.
            AddColumn("ITT_WARTNET1", SqlDbType.Decimal, false, null, null, Enums.Columns.WaroscNetto);
            AddColumn("ITT_WARTBRU1", SqlDbType.Decimal, false, null, null, Enums.Columns.WartoscBrutto);
            AddColumn("ITT_KRSL_ID_PLN", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KURS_PLN", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KRSL_ID", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_RodzajMetodyObliczania", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // The PDT_ columns carry the Sprzedawca tags and the KTR_ columns carry the Kontrahent
            // and Nabywca tags, which ties each role to the ITT_PDT_ID or ITT_KTR_ID side.
            AddColumn("PDT_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
            AddColumn("PDT_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
            AddColumn("PDT_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNIP);
            AddColumn("KTR_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.KontrahentNazwa);
            AddColumn("KTR_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaAdres);
            AddColumn("KTR_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaNIP);
            AddColumn("col_NumerKSeF", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFZewnetrzny", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFInny", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_USUNIETY", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);
            // The three EEE columns use the overload with an extra leading "EEE" argument, unlike
            // every other call in this class.
            AddColumn("EEE", "EEE_E0002", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0001", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0024", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // Keeps only the row whose ITT_ID is the largest among rows with the same ITT_NR and
            // ITT_GUID. For example, rows with ITT_ID 5 and 9 that share both values leave only
            // row 9, while rows that differ in either value stay separate.
            AddJoinCondition("ITT_ID = (SELECT MAX(ITT1.ITT_ID) FROM _ITT0 ITT1 WHERE ITT1.ITT_NR = _ITT0.ITT_NR AND ITT1.ITT_GUID = _ITT0.ITT_GUID)", false);
        }
    }
    /// <summary>
    /// Registers the columns of the KSP_MAPOWANIE_NET source, using the same column list as
    /// NavDescriptiveKorektyZakupu.
    /// </summary>
    public class NavDescriptiveKorektySprzedazy : BaseDescriptiveNavigable
    {
        public NavDescriptiveKorektySprzedazy() : base("KSP_MAPOWANIE_NET", "ITT_ID", string.Empty)
        {
            // In both correction classes ITT_GUID is registered first, as UniqueIdentifier, and
            // ITT_ID comes second.
            AddColumn("ITT_GUID", SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Guid);
            AddColumn("ITT_ID", SqlDbType.Int, false, null, null, Enums.Columns.Id);
            AddColumn("ITT_PDT_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
            AddColumn("ITT_KTR_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
            AddColumn("COL_VIRTUAL", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DOK_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
            AddColumn("ITT_NR", SqlDbType.VarChar, false, null, null, Enums.Columns.Numer);
            AddColumn("ITT_NR_KOR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATAWYST", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
            // The correction date columns ITT_DATAKORYG and ITT_DATASPRZED are registered with no
            // role tag, so only ITT_DATAWYST carries DataWystawienia.
            AddColumn("ITT_DATAKORYG", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATASPRZED", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            // Amounts in both correction classes are declared Float.
            AddColumn("ITT_WARTNET1", SqlDbType.Float, false, null, null, Enums.Columns.WaroscNetto);
            AddColumn("ITT_WARTBRU1", SqlDbType.Float, false, null, null, Enums.Columns.WartoscBrutto);
            AddColumn("ITT_KRSL_ID_PLN", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KRSL_ID", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KURS_PLN", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_RodzajMetodyObliczania", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("PDT_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
            AddColumn("PDT_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
            AddColumn("PDT_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNIP);
            AddColumn("KTR_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.KontrahentNazwa);
            AddColumn("KTR_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaAdres);
            AddColumn("KTR_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaNIP);
            // The three KSeF number columns are VarChar in both correction classes but NVarChar in
            // the other two classes.
            AddColumn("col_NumerKSeF", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFZewnetrzny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFInny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_USUNIETY", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);
            AddColumn("EEE", "EEE_E0002", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0001", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0024", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // Same filter as the other classes: for each ITT_NR and ITT_GUID pair, only the row
            // with the highest ITT_ID stays.
            AddJoinCondition("ITT_ID = (SELECT MAX(ITT1.ITT_ID) FROM _ITT0 ITT1 WHERE ITT1.ITT_NR = _ITT0.ITT_NR AND ITT1.ITT_GUID = _ITT0.ITT_GUID)", false);
        }
    }

    /// <summary>
    /// Registers the columns of the KZA_MAPOWANIE_NET source. Its column list matches
    /// NavDescriptiveKorektySprzedazy line for line, but nothing is shared between them, so a
    /// change to one list does not reach the other.
    /// </summary>
    public class NavDescriptiveKorektyZakupu : BaseDescriptiveNavigable
    {
        /// <summary>
        /// Only the source name passed to the base differs from the sales correction class.
        /// </summary>
        public NavDescriptiveKorektyZakupu() : base("KZA_MAPOWANIE_NET", "ITT_ID", string.Empty)
        {
            AddColumn("ITT_GUID", SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Guid);
            AddColumn("ITT_ID", SqlDbType.Int, false, null, null, Enums.Columns.Id);
            AddColumn("ITT_PDT_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
            AddColumn("ITT_KTR_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
            AddColumn("COL_VIRTUAL", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DOK_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
            AddColumn("ITT_NR", SqlDbType.VarChar, false, null, null, Enums.Columns.Numer);
            AddColumn("ITT_NR_KOR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATAWYST", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
            AddColumn("ITT_DATAKORYG", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATASPRZED", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_WARTNET1", SqlDbType.Float, false, null, null, Enums.Columns.WaroscNetto);
            AddColumn("ITT_WARTBRU1", SqlDbType.Float, false, null, null, Enums.Columns.WartoscBrutto);
            AddColumn("ITT_KRSL_ID_PLN", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KRSL_ID", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KURS_PLN", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_RodzajMetodyObliczania", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("PDT_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
            AddColumn("PDT_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
            AddColumn("PDT_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNIP);
            AddColumn("KTR_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.KontrahentNazwa);
            AddColumn("KTR_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaAdres);
            AddColumn("KTR_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaNIP);
            AddColumn("col_NumerKSeF", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFZewnetrzny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFInny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_USUNIETY", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);
            AddColumn("EEE", "EEE_E0002", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0001", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0024", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // For example, two rows with equal ITT_NR and ITT_GUID and ITT_ID 3 and 4 leave only
            // row 4.
            AddJoinCondition("ITT_ID = (SELECT MAX(ITT1.ITT_ID) FROM _ITT0 ITT1 WHERE ITT1.ITT_NR = _ITT0.ITT_NR AND ITT1.ITT_GUID = _ITT0.ITT_GUID)", false);
        }
    }
}
