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
        public NavDescriptiveDokumentyPW()
            : base("vNagDokPW", "ID", String.Empty)
        {

            AddColumn("ID", SqlDbType.Int, ColumnsSemantics: Columns.Id);
            AddColumn("NumerOperacji", SqlDbType.VarChar, ColumnsSemantics: Columns.Numer);
            AddColumn("OstatniNumer", SqlDbType.BigInt, ColumnsSemantics: Columns.Undefined);
            AddColumn("DataWystawienia", SqlDbType.DateTime, ColumnsSemantics: Columns.DataWystawienia);
            AddColumn("IDFlagi", SqlDbType.Int, ColumnsSemantics: Columns.IdFlagi);
            AddColumn("WartoscNetto", SqlDbType.Float, ColumnsSemantics: Columns.WaroscNetto);
            AddColumn("WartoscBrutto", SqlDbType.Float, ColumnsSemantics: Columns.WartoscBrutto);
            AddColumn("DMDate", SqlDbType.DateTime, ColumnsSemantics: Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, ColumnsSemantics: Columns.Usuniety);
            AddColumn("GUID", SqlDbType.VarChar, ColumnsSemantics: Columns.Guid);
            AddColumn("schNagPW.Symbol", SqlDbType.VarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPW.Numer", SqlDbType.Decimal, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPW", "Waluta", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPW", "Schemat", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPW", "IdSchematu", SqlDbType.Int, ColumnsSemantics: Columns.Undefined);
            
            AddJoinCondition("[schNagPW].[ID] = [vNagDokPW].[ID]");
        }
        #endregion
    }
}
