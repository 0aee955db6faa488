/*
 * Registers, in its constructor alone, the view, key column, fifteen typed and tagged columns and
 * one join that BaseDescriptiveNavigable uses for PW document headers; the class has no other
 * members, so how these registrations become a query rests with the base class.
 */
using System;
using System.Data;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    /// <summary>
    /// Headers from the vNagDokPW view, each joined to schNagPW on the same ID for its scheme,
    /// number and currency. ColumnsSemantics tags tell the base class which column plays which
    /// role. Undefined marks columns with none.
    /// </summary>
    public class NavDescriptiveDokumentyPW : BaseDescriptiveNavigable
    {
        #region Konstruktory
        /// <summary>
        /// The base receives the view name, the ID key column and an empty string as its third
        /// argument.
        /// </summary>
        public NavDescriptiveDokumentyPW()
            : base("vNagDokPW", "ID", String.Empty)
        {

            AddColumn("ID", SqlDbType.Int, columnEquivalent: Columns.Id);
            AddColumn("NumerOperacji", SqlDbType.VarChar, columnEquivalent: Columns.Numer);
            AddColumn("OstatniNumer", SqlDbType.BigInt, columnEquivalent: Columns.Undefined);
            AddColumn("DataWystawienia", SqlDbType.DateTime, columnEquivalent: Columns.DataWystawienia);
            AddColumn("IDFlagi", SqlDbType.Int, columnEquivalent: Columns.IdFlagi);
            AddColumn("WartoscNetto", SqlDbType.Float, columnEquivalent: Columns.WaroscNetto);
            AddColumn("WartoscBrutto", SqlDbType.Float, columnEquivalent: Columns.WartoscBrutto);
            AddColumn("DMDate", SqlDbType.DateTime, columnEquivalent: Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, columnEquivalent: Columns.Usuniety);
            AddColumn("GUID", SqlDbType.VarChar, columnEquivalent: Columns.Guid);
            // Columns from schNagPW are named either as one dotted table.column string or as
            // separate table and column arguments.
            AddColumn("schNagPW.Symbol", SqlDbType.VarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPW.Numer", SqlDbType.Decimal, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPW", "Waluta", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPW", "Schemat", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPW", "IdSchematu", SqlDbType.Int, columnEquivalent: Columns.Undefined);
            
            // This is the only join to schNagPW, so the five schNagPW columns above rely on it.
            AddJoinCondition("[schNagPW].[ID] = [vNagDokPW].[ID]");
        }
        #endregion
    }
}
