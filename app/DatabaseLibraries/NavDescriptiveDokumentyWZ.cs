/*
 * Tells the base navigable class which columns and joins make up a document listing. The
 * constructor passes "IncMag", the name "Obroty" and an empty string to the base. It then
 * registers each column with a SqlDbType and a Columns tag, and ends with the join text that
 * brings in the other tables. Columns tagged with something other than Columns.Undefined carry a
 * role that code using the Columns enum can refer to.
 */
using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavDescriptiveDokumentyWZ : BaseDescriptiveNavigable
    {
        public NavDescriptiveDokumentyWZ() : base("IncMag", "Obroty", string.Empty)
        {
            // The first column has the same name, "Obroty", as the second base constructor
            // argument, and it is the one tagged Columns.Id.
            base.AddColumn("Obroty", SqlDbType.Int, false, null, null, Columns.Id);
            base.AddColumn("Numer", SqlDbType.VarChar, false, null, null, Columns.Numer);
            base.AddColumn("Typ", SqlDbType.BigInt, false, null, null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, null, null, Columns.DataWystawienia);
            // IdKntr is the key that the first join condition below matches against
            // Kontrahenci.ID.
            base.AddColumn("IdKntr", SqlDbType.Int, false, null, null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, null, null, Columns.IdFlagi);
            base.AddColumn("Netto", SqlDbType.Float, false, null, null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Float, false, null, null, Columns.WartoscBrutto);
            base.AddColumn("LastModified", SqlDbType.DateTime, false, null, null, Columns.Undefined);
            base.AddColumn("Usuniety", SqlDbType.VarChar, false, null, null, Columns.Usuniety);
            base.AddColumn("GUID", SqlDbType.VarChar, false, null, null, Columns.Guid);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, null, null, Columns.Undefined);
            // The two-argument form names the table before the column. These Kontrahenci columns
            // rely on the first join below, and the KsiegaRaportKw column relies on the second.
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, null, null, Columns.Undefined);
            base.AddColumn("KsiegaRaportKw", "KontrahentNazwa", SqlDbType.VarChar, false, null, null, Columns.KontrahentNazwa);
            base.AddJoinCondition("Tbl.IdKntr = Kontrahenci.ID", false);
            // This condition links the main table's GUID, registered above as Columns.Guid, to
            // KsiegaRaportKw.DokumentId.
            base.AddJoinCondition("Obroty.GUID = KsiegaRaportKw.DokumentId", false);
        }
    }
}
