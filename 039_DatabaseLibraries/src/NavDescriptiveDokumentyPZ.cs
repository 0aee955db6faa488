using System;
using System.Data;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    /// <summary>
    /// Headers from the vNagDokPZ view, joined to schNagPZ on the same ID and to Kontrahenci
    /// through IDKontrahenta. Unlike PW and RW, they carry IDKontrahenta, IDPowodu and a contractor
    /// name.
    /// </summary>
    public class NavDescriptiveDokumentyPZ : BaseDescriptiveNavigable
    {
        #region Konstruktory
        public NavDescriptiveDokumentyPZ()
            : base("vNagDokPZ", "ID", String.Empty)
        {
            AddColumn("ID", SqlDbType.Int, ColumnsSemantics: Columns.Id);
            AddColumn("NumerOperacji", SqlDbType.VarChar, ColumnsSemantics: Columns.Numer);
            AddColumn("OstatniNumer", SqlDbType.BigInt, ColumnsSemantics: Columns.Undefined);
            AddColumn("DataWystawienia", SqlDbType.DateTime, ColumnsSemantics: Columns.DataWystawienia);
            AddColumn("IDKontrahenta", SqlDbType.Int, ColumnsSemantics: Columns.IdKontrahenta);
            AddColumn("IDPowodu", SqlDbType.Int, ColumnsSemantics: Columns.Undefined);
            AddColumn("IDFlagi", SqlDbType.Int, ColumnsSemantics: Columns.IdFlagi);
            AddColumn("WartoscNetto", SqlDbType.Float, ColumnsSemantics: Columns.WaroscNetto);
            AddColumn("WartoscBrutto", SqlDbType.Float, ColumnsSemantics: Columns.WartoscBrutto);
            AddColumn("DMDate", SqlDbType.DateTime, ColumnsSemantics: Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, ColumnsSemantics: Columns.Usuniety);
            AddColumn("GUID", SqlDbType.VarChar, ColumnsSemantics: Columns.Guid);
            AddColumn("schNagPZ.Symbol", SqlDbType.VarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPZ.Numer", SqlDbType.Decimal, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPZ", "Waluta", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPZ", "Schemat", SqlDbType.NVarChar, ColumnsSemantics: Columns.Undefined);
            AddColumn("schNagPZ", "IdSchematu", SqlDbType.Int, ColumnsSemantics: Columns.Undefined);
            // This name is tagged KontrahentNazwa. It depends on the Kontrahenci join below, so
            // removing that join leaves this column without a source.
            AddColumn("Kontrahenci", "Nazwa", SqlDbType.VarChar, ColumnsSemantics: Columns.KontrahentNazwa);

            AddJoinCondition("[schNagPZ].[ID] = [vNagDokPZ].[ID]");
            AddJoinCondition("[Kontrahenci].[ID] = [vNagDokPZ].[IDKontrahenta]");
        }
        #endregion
    }
}
