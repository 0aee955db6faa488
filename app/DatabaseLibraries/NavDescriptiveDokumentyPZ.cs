/*
 * Describes the vNagDokPZ view for BaseDescriptiveNavigable. Each declared column is paired with a
 * Columns value, and Columns.Undefined is used where a column has no counterpart. The header data
 * is joined with schNagPZ on the shared ID and with Kontrahenci through IDKontrahenta.
 */
using System;
using System.Data;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavDescriptiveDokumentyPZ : BaseDescriptiveNavigable
    {
        #region Konstruktory
        public NavDescriptiveDokumentyPZ()
            : base("vNagDokPZ", "ID", String.Empty)
        {
            AddColumn("ID", SqlDbType.Int, columnEquivalent: Columns.Id);
            AddColumn("NumerOperacji", SqlDbType.VarChar, columnEquivalent: Columns.Numer);
            AddColumn("OstatniNumer", SqlDbType.BigInt, columnEquivalent: Columns.Undefined);
            AddColumn("DataWystawienia", SqlDbType.DateTime, columnEquivalent: Columns.DataWystawienia);
            AddColumn("IDKontrahenta", SqlDbType.Int, columnEquivalent: Columns.IdKontrahenta);
            AddColumn("IDPowodu", SqlDbType.Int, columnEquivalent: Columns.Undefined);
            AddColumn("IDFlagi", SqlDbType.Int, columnEquivalent: Columns.IdFlagi);
            AddColumn("WartoscNetto", SqlDbType.Float, columnEquivalent: Columns.WaroscNetto);
            AddColumn("WartoscBrutto", SqlDbType.Float, columnEquivalent: Columns.WartoscBrutto);
            AddColumn("DMDate", SqlDbType.DateTime, columnEquivalent: Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, columnEquivalent: Columns.Usuniety);
            AddColumn("GUID", SqlDbType.VarChar, columnEquivalent: Columns.Guid);
            // Symbol and Numer are given as single dotted names, while the schNagPZ columns below
            // use the separate table and column form.
            AddColumn("schNagPZ.Symbol", SqlDbType.VarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPZ.Numer", SqlDbType.Decimal, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPZ", "Waluta", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPZ", "Schemat", SqlDbType.NVarChar, columnEquivalent: Columns.Undefined);
            AddColumn("schNagPZ", "IdSchematu", SqlDbType.Int, columnEquivalent: Columns.Undefined);
            // The contractor's Nazwa comes from Kontrahenci through the IDKontrahenta join
            // declared below and is mapped to Columns.KontrahentNazwa.
            AddColumn("Kontrahenci", "Nazwa", SqlDbType.VarChar, columnEquivalent: Columns.KontrahentNazwa);

            // schNagPZ is matched on the view's own ID, so each header row pairs with the schNagPZ
            // row that has the same ID.
            AddJoinCondition("[schNagPZ].[ID] = [vNagDokPZ].[ID]");
            AddJoinCondition("[Kontrahenci].[ID] = [vNagDokPZ].[IDKontrahenta]");
        }
        #endregion
    }
}
