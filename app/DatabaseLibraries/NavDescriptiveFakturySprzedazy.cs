/*
 * Declares, for the base navigable class, which columns a document listing on "InwidQ" and
 * "DokNag" exposes, each with a SqlDbType and a Columns tag. All the work happens in the
 * constructor, as a fixed sequence of AddColumn calls and one join. The join links the listing to
 * Kontrahenci so that the three columns qualified by that table can be read. Tags other than
 * Columns.Undefined give a column a named role, for example Columns.Guid, Columns.Id and
 * Columns.Usuniety.
 */
using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturySprzedazy : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturySprzedazy() : base("InwidQ", "DokNag", string.Empty)
        {
            // GUID is registered as UniqueIdentifier and tagged Columns.Guid. It is added before
            // the Columns.Id entry "DokNag", so call order does not put the id first.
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
            // Netto and Brutto are Float here, while Waluta below is Decimal.
            base.AddColumn("Netto", SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, null, null, Columns.Undefined);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // "Termin" is registered a second time, as Int, after the DateTime entry above. Both
            // entries are untagged.
            base.AddColumn("Termin", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);
            // Akronim, not Nazwa, carries Columns.KontrahentNazwa in this listing. The Nazwa entry
            // above is tagged Columns.SprzedawcaNazwa.
            base.AddColumn("Akronim", SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            // AdrNazwa and Nip appear again with Nabywca tags. The earlier entries use Sprzedawca
            // tags, so the tag is what separates each pair.
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            base.AddColumn("Symbol", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, null, null, Columns.Usuniety);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, null, null, Columns.Undefined);
            // Matches IdKntr, tagged Columns.IdKontrahenta, against Kontrahenci.ID. The
            // Kontrahenci-qualified columns above are read through this join.
            base.AddJoinCondition("DokNag.IdKntr = Kontrahenci.ID", false);
        }
    }
}
