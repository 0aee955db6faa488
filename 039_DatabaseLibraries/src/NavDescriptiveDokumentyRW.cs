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
        public NavDescriptiveDokumentyRW()
            : base("vNagDokRW", "ID", String.Empty)
        {
            //zdefiniuj tablice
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
            AddColumn("schNagRW.Symbol", SqlDbType.VarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagRW.Numer", SqlDbType.Decimal, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagRW", "Waluta", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagRW", "Schemat", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagRW", "IdSchematu", SqlDbType.Int, ColumnsSemantics: Columns.Undefined);
            
            AddJoinCondition("[schNagRW].[ID] = [vNagDokRW].[ID]");
        }
        #endregion
    }
}
