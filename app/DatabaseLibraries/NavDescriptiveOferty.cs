/*
 * Registers the columns of the OFT_MAPOWANIE_NET source on BaseDescriptiveNavigable, with ITT_ID
 * as the key column, and does all of its work in the constructor. It lists a smaller set of
 * columns than the invoice and correction classes. It ends with the same filter, which keeps one
 * row per ITT_NR and ITT_GUID pair.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveOferty : BaseDescriptiveNavigable
    {
        
        public NavDescriptiveOferty() : base("OFT_MAPOWANIE_NET", "ITT_ID", string.Empty)
        {
            AddColumn("ITT_ID", SqlDbType.Int, false, null, null, Enums.Columns.Id);
            AddColumn("ITT_GUID", SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Guid);
            AddColumn("ITT_PDT_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
            AddColumn("ITT_KTR_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
            AddColumn("COL_VIRTUAL", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DOK_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
            AddColumn("ITT_DATAWYST", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
            AddColumn("ITT_NR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Numer);
            AddColumn("ITT_NRPEWNY", SqlDbType.BigInt, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_NR_KOR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            // Amounts here are declared Money, which differs from the Decimal and Float used by
            // the other classes.
            AddColumn("ITT_WARTNET1", SqlDbType.Money, false, null, null, Enums.Columns.WaroscNetto);
            AddColumn("ITT_WARTBRU1", SqlDbType.Money, false, null, null, Enums.Columns.WartoscBrutto);
            AddColumn("ITT_KRSL_ID_PLN", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KURS_PLN", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
            // Only KTR_ columns are registered here, so no column carries a Sprzedawca tag in this
            // source.
            AddColumn("KTR_NAZWA", SqlDbType.NVarChar, false, null, null, Enums.Columns.KontrahentNazwa);
            AddColumn("KTR_ADRES", SqlDbType.NVarChar, false, null, null, Enums.Columns.NabywcaAdres);
            AddColumn("KTR_EMAIL", SqlDbType.NVarChar, false, null, null, Enums.Columns.NabywcaNIP);
            AddColumn("col_NumerKSeF", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFZewnetrzny", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            // col_TryStatByName is registered only in this class, and col_NumerKSeFInny is not
            // registered here.
            AddColumn("col_TryStatByName", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_USUNIETY", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);
            // These three calls pass the extra leading "EEE" argument, unlike the other calls.
            AddColumn("EEE", "EEE_E0002", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0001", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0024", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // For example, rows with ITT_ID 7 and 12 that share ITT_NR and ITT_GUID leave only row
            // 12.
            AddJoinCondition("ITT_ID = (SELECT MAX(ITT1.ITT_ID) FROM _ITT0 ITT1 WHERE ITT1.ITT_NR = _ITT0.ITT_NR AND ITT1.ITT_GUID = _ITT0.ITT_GUID)", false);
        }
    }
}
