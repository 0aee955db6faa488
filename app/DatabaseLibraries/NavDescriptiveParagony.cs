/*
 * Maps the receipt view MAP_PAR_NET for the navigable base class. The constructor registers each
 * view column with its SQL type and role, then adds a join condition that keeps one row per
 * document. GetColumnName resolves roles to column names. It answers the buyer-name role itself,
 * because no column here carries that role, and passes every other role to the base lookup that
 * the constructor's registrations fill.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Describes the receipt view MAP_PAR_NET. It registers no ITT_KTR_ID, KTR_NAZWA or KTR_ADRES
    /// column, and KTR_EMAIL carries no role.
    /// </summary>
    public class NavDescriptiveParagony : BaseDescriptiveNavigable
    {
        /// <summary>
        /// The base receives the view name and ITT_ID as the key column, and ITT_ID is also
        /// registered below with the Id role.
        /// </summary>
        public NavDescriptiveParagony() : base("MAP_PAR_NET", "ITT_ID", string.Empty)
        {
            AddColumn("ITT_ID", SqlDbType.Int, false, null, null, Enums.Columns.Id);
            AddColumn("ITT_PDT_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
            AddColumn("ITT_DOK_ID", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
            // ITT_GUID is declared VarChar here, as in the advance-invoice view, while the
            // correction and offer views declare it UniqueIdentifier.
            AddColumn("ITT_GUID", SqlDbType.VarChar, false, null, null, Enums.Columns.Guid);
            AddColumn("ITT_NR", SqlDbType.VarChar, false, null, null, Enums.Columns.Numer);
            AddColumn("ITT_NRPEWNY", SqlDbType.BigInt, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_NR_KOR", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_DATAWYST", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
            AddColumn("ITT_DATAKORYG", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
            // Amounts are declared Float, matching the correction views rather than the Decimal of
            // advance invoices or the Money of offers.
            AddColumn("ITT_WARTNET1", SqlDbType.Float, false, null, null, Enums.Columns.WaroscNetto);
            AddColumn("ITT_WARTBRU1", SqlDbType.Float, false, null, null, Enums.Columns.WartoscBrutto);
            // ITT_SALDO and ITT_SPLACONA are registered only in this view.
            AddColumn("ITT_SALDO", SqlDbType.Float, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KRSL_ID_PLN", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KRSL_ID", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_KURS_PLN", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_SPLACONA", SqlDbType.Bit, false, null, null, Enums.Columns.Undefined);
            AddColumn("PDT_NAZWA", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
            AddColumn("PDT_ADRES", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
            AddColumn("PDT_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNIP);
            AddColumn("col_NumerKSeF", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFZewnetrzny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("col_NumerKSeFInny", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            // KTR_EMAIL is registered but has no role, so it can be reached only by its column
            // name.
            AddColumn("KTR_EMAIL", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("ITT_USUNIETY", SqlDbType.VarChar, false, null, null, Enums.Columns.Usuniety);
            // These three extension fields are read from the EEE source through the overload that
            // names it first, as in the other views.
            AddColumn("EEE", "EEE_E0002", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0001", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn("EEE", "EEE_E0024", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            // One row per ITT_NR and ITT_GUID pair, the one with the highest ITT_ID.
            AddJoinCondition("ITT_ID = (SELECT MAX(ITT1.ITT_ID) FROM _ITT0 ITT1 WHERE ITT1.ITT_NR = _ITT0.ITT_NR AND ITT1.ITT_GUID = _ITT0.ITT_GUID)", false);
        }

        /// <summary>
        /// Resolves KontrahentNazwa to KTR_NAZWA even though no column in this view is registered
        /// with that role. Every other role falls through to the base lookup.
        /// </summary>
        public override string GetColumnName(Enums.Columns column)
        {
            // For example, GetColumnName(KontrahentNazwa) returns "KTR_NAZWA" here without
            // consulting the registered columns.
            if (column == Enums.Columns.KontrahentNazwa)
            {
                return "KTR_NAZWA";
            }
            // Any other role, such as Numer, is passed unchanged to the base lookup.
            return base.GetColumnName(column);
        }
    }
}
