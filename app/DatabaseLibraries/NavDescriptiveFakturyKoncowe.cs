/*
 * Describes a document listing to the base navigable class, passing "InwidQ", the name "Obroty"
 * and an empty string. The whole behaviour is in the constructor. It registers columns in call
 * order, each with a SqlDbType and a Columns tag. Three columns are qualified by Kontrahenci, and
 * one join condition makes them reachable. Only entries with a tag other than Columns.Undefined
 * map to a named role in the Columns enum.
 */
using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyKoncowe : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyKoncowe() : base("InwidQ", "Obroty", string.Empty)
        {
            // "Obroty" is tagged Columns.Id and matches the name passed as the second base
            // constructor argument.
            base.AddColumn("Obroty", SqlDbType.Int, false, null, null, Columns.Id);
            base.AddColumn("GUID", SqlDbType.VarChar, false, null, null, Columns.Guid);
            base.AddColumn("Numer", SqlDbType.VarChar, false, null, null, Columns.Numer);
            base.AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null, Columns.IdPodmiotu);
            base.AddColumn("IdKntr", SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, null, null, Columns.IdFlagi);
            base.AddColumn("TypKursu", SqlDbType.BigInt, false, null, null, Columns.Undefined);
            base.AddColumn("WaluKod", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            base.AddColumn("Termin", SqlDbType.DateTime, false, null, null, Columns.Undefined);
            // Netto and Brutto are registered as Decimal here and carry the WaroscNetto and
            // WartoscBrutto tags.
            base.AddColumn("Netto", SqlDbType.Decimal, false, null, null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Decimal, false, null, null, Columns.WartoscBrutto);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, null, null, Columns.Undefined);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // "Termin" is registered a second time here, as Int, after the DateTime entry above.
            // Both entries are Columns.Undefined and differ only in type.
            base.AddColumn("Termin", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            // Nip and AdrNazwa are each registered twice, once with a Sprzedawca tag and once with
            // a Nabywca tag. Only the tag tells each pair apart.
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);
            base.AddColumn("Akronim", SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            base.AddColumn("Symbol", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // "Nazwa" occurs twice more here as untagged NVarChar entries, in addition to the
            // entry above tagged Columns.SprzedawcaNazwa.
            base.AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, null, null, Columns.Usuniety);
            // These Kontrahenci-qualified columns are reachable through the join below. That join
            // matches IdKntr, tagged Columns.IdKontrahenta, against Kontrahenci.ID.
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddJoinCondition("Tbl.IdKntr = Kontrahenci.ID", false);
        }
    }
}
