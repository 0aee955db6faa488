/*
 * Describes a document listing to the base navigable class, passing "InwidQ", the name "DokNag"
 * and an empty string. The constructor registers columns in call order, each with a SqlDbType and
 * a Columns tag. It then adds one join to Kontrahenci for the three columns qualified by that
 * table. Only the entries tagged with something other than Columns.Undefined map to a named role.
 */
using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyZakupu : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyZakupu() : base("InwidQ", "DokNag", string.Empty)
        {
            // GUID is UniqueIdentifier and tagged Columns.Guid, and it is registered ahead of the
            // Columns.Id entry "DokNag".
            base.AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null, Columns.Guid);
            base.AddColumn("DokNag", SqlDbType.Int, false, null, null, Columns.Id);
            base.AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null, Columns.IdPodmiotu);
            base.AddColumn("IdKntr", SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, null, null, Columns.IdFlagi);
            base.AddColumn("Numer", SqlDbType.VarChar, false, null, null, Columns.Numer);
            base.AddColumn("TypKursu", SqlDbType.BigInt, false, null, null, Columns.Undefined);
            base.AddColumn("WaluKod", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            base.AddColumn("Termin", SqlDbType.DateTime, false, null, null, Columns.Undefined);
            base.AddColumn("TerminWyslania", SqlDbType.DateTime, false, null, null, Columns.Undefined);
            base.AddColumn("Netto", SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // Waluta is Decimal, while Netto and Brutto above are Float.
            base.AddColumn("Waluta", SqlDbType.Decimal, false, null, null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // "Termin" appears again as Int after its DateTime entry, and both entries are
            // Columns.Undefined.
            base.AddColumn("Termin", SqlDbType.Int, false, null, null, Columns.Undefined);
            // Here Nazwa carries the Columns.KontrahentNazwa tag, and the Akronim entry below is
            // Columns.Undefined. No entry in this listing uses Columns.SprzedawcaNazwa.
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);
            base.AddColumn("Akronim", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // AdrNazwa and Nip are registered a second time with Nabywca tags, after the entries
            // above that use Sprzedawca tags.
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, null, null, Columns.Usuniety);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, null, null, Columns.Undefined);
            // Joins IdKntr to Kontrahenci.ID, which makes the Kontrahenci-qualified columns
            // readable.
            base.AddJoinCondition("DokNag.IdKntr = Kontrahenci.ID", false);
        }
    }
}
