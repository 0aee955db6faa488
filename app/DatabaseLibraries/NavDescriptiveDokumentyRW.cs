/*
 * Configures RW document headers the same way as PW: the constructor passes vNagDokRW and its ID
 * key to BaseDescriptiveNavigable, then registers fifteen columns with SQL types and semantic tags
 * and one join to schNagRW.
 */
using System;
using System.Data;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    /// <summary>
    /// Headers from the vNagDokRW view, joined to schNagRW on the same ID. The layout matches the
    /// PW navigator and has no contractor columns.
    /// </summary>
    public class NavDescriptiveDokumentyRW : BaseDescriptiveNavigable
    {
        #region Konstruktory
        /// <summary>
        /// Apart from the view and table names, the columns, types, tags and join match the PW
        /// navigator, so a change to one may need repeating in the other.
        /// </summary>
        public NavDescriptiveDokumentyRW()
            : base("vNagDokRW", "ID", String.Empty)
        {
            //zdefiniuj tablice
            AddColumn("ID", SqlDbType.Int, columnEquivalent: Columns.Id);
            AddColumn("NumerOperacji", SqlDbType.VarChar, columnEquivalent: Columns.Numer);
            AddColumn("OstatniNumer", SqlDbType.BigInt, columnEquivalent: Columns.Undefined);
            AddColumn("DataWystawienia", SqlDbType.DateTime, columnEquivalent: Columns.DataWystawienia);
            AddColumn("IDFlagi", SqlDbType.Int, columnEquivalent: Columns.IdFlagi);
            // The net value is tagged Columns.WaroscNetto, the same enum member the PW and PZ
            // navigators use.
            AddColumn("WartoscNetto", SqlDbType.Float, columnEquivalent: Columns.WaroscNetto);
            AddColumn("WartoscBrutto", SqlDbType.Float, columnEquivalent: Columns.WartoscBrutto);
            AddColumn("DMDate", SqlDbType.DateTime, columnEquivalent: Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, columnEquivalent: Columns.Usuniety);
            AddColumn("GUID", SqlDbType.VarChar, columnEquivalent: Columns.Guid);
            AddColumn("schNagRW.Symbol", SqlDbType.VarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagRW.Numer", SqlDbType.Decimal, columnEquivalent: Columns.Undefined);
            AddColumn("schNagRW", "Waluta", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagRW", "Schemat", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagRW", "IdSchematu", SqlDbType.Int, columnEquivalent: Columns.Undefined);
            
            // The five schNagRW columns above rely on this join, which matches view rows to
            // schNagRW rows with the same ID.
            AddJoinCondition("[schNagRW].[ID] = [vNagDokRW].[ID]");
        }
        #endregion
    }
}
