/*
 * Registers, with the base navigable class, the columns of a document listing built on "InwidQ"
 * and "DokNag". Single-name columns come first. Columns qualified by KsiegaRaportKw and
 * Kontrahenci follow, and two join conditions close the list. Each entry pairs a SqlDbType with a
 * Columns tag. Most entries are Columns.Undefined, and only the tagged ones map to roles such as
 * Columns.Id, Numer, DataWystawienia, WaroscNetto and WartoscBrutto.
 */
using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveFakturyProforma : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyProforma() : base("InwidQ", "DokNag", string.Empty)
        {
            // Tagged Columns.Id and named like the second base constructor argument, so this is
            // the listing's identifying column.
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
            // "Waluta" is registered twice, here as Float and further down as Decimal. Both
            // entries are Columns.Undefined.
            base.AddColumn("Waluta", SqlDbType.Float, false, null, null, Columns.Undefined);
            base.AddColumn("Przedplata", SqlDbType.Float, false, null, null, Columns.Undefined);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, null, null, Columns.Undefined);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            // "Termin" also appears twice, first as DateTime and here as Int, with no tag on
            // either entry.
            base.AddColumn("Termin", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNazwa);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.SprzedawcaNIP);
            // In this listing Akronim carries the Columns.KontrahentNazwa tag. The KsiegaRaportKw
            // KontrahentNazwa column below stays Columns.Undefined.
            base.AddColumn("Akronim", SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            // This AdrNazwa and Nip repeat the names above. The Nabywca tags here versus the
            // Sprzedawca tags there are the only difference between them.
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, null, null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, null, null, Columns.NabywcaNIP);
            base.AddColumn("Symbol", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, null, null, Columns.Usuniety);
            base.AddColumn("KsiegaRaportKw", "KontrahentNazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("KsiegaRaportKw", "Nazwa", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, null, null, Columns.Undefined);
            // These conditions take IdKntr and IdMag, the two ids registered above, and join them
            // to Kontrahenci.ID and Magazyny.ID.
            base.AddJoinCondition("DokZam.IdKntr = Kontrahenci.ID", false);
            base.AddJoinCondition("DokZam.IdMag = Magazyny.ID", false);
        }
    }
}
