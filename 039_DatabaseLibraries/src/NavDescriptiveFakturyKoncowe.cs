using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Browse description for final invoices over the Obroty table. It uses the same seller, buyer
    /// and counterparty role tags as the sales invoice list.
    /// </summary>
    public class NavDescriptiveFakturyKoncowe : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyKoncowe() : base("InwidQ", "Obroty", string.Empty)
        {
            base.AddColumn("Obroty", SqlDbType.Int, false, (string)null, (string)null, Columns.Id);
            // GUID is declared VarChar here, not UniqueIdentifier as in the sales and purchase
            // lists, so a filter on Columns.Guid has to supply this type.
            base.AddColumn("GUID", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Guid);
            base.AddColumn("Numer", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Numer);
            // IdPodmiotu carries its own role tag, which the goods issue list does not define.
            base.AddColumn("IdPodmiotu", SqlDbType.Int, false, (string)null, (string)null, Columns.IdPodmiotu);
            base.AddColumn("IdKntr", SqlDbType.Int, false, (string)null, (string)null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, (string)null, (string)null, Columns.IdFlagi);
            base.AddColumn("TypKursu", SqlDbType.BigInt, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("WaluKod", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, (string)null, (string)null, Columns.DataWystawienia);
            base.AddColumn("Termin", SqlDbType.DateTime, false, (string)null, (string)null, Columns.Undefined);
            // Netto and Brutto are Decimal here but Float in the other lists, so amount filters
            // and comparisons differ in precision between lists. For example, 0.1 is exact as
            // Decimal but is held as the nearest binary fraction as Float.
            base.AddColumn("Netto", SqlDbType.Decimal, false, (string)null, (string)null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Decimal, false, (string)null, (string)null, Columns.WartoscBrutto);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Termin", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.SprzedawcaNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.SprzedawcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, (string)null, (string)null, Columns.SprzedawcaNIP);
            base.AddColumn("Akronim", SqlDbType.VarChar, false, (string)null, (string)null, Columns.KontrahentNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, (string)null, (string)null, Columns.NabywcaNIP);
            base.AddColumn("Symbol", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, (string)null, (string)null, Columns.Usuniety);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            // Counterparty names and flags come from Kontrahenci, matched on the document's
            // IdKntr.
            base.AddJoinCondition("Tbl.IdKntr = Kontrahenci.ID", false);
        }
    }
}
