using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Browse description for goods issue notes over the Obroty table. Counterparty names are added
    /// from Kontrahenci and KsiegaRaportKw.
    /// </summary>
    public class NavDescriptiveDokumentyWZ : BaseDescriptiveNavigable
    {
        public NavDescriptiveDokumentyWZ() : base("IncMag", "Obroty", string.Empty)
        {
            base.AddColumn("Obroty", SqlDbType.Int, false, (string)null, (string)null, Columns.Id);
            base.AddColumn("Numer", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Numer);
            base.AddColumn("Typ", SqlDbType.BigInt, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, (string)null, (string)null, Columns.DataWystawienia);
            base.AddColumn("IdKntr", SqlDbType.Int, false, (string)null, (string)null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, (string)null, (string)null, Columns.IdFlagi);
            base.AddColumn("Netto", SqlDbType.Float, false, (string)null, (string)null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Float, false, (string)null, (string)null, Columns.WartoscBrutto);
            base.AddColumn("LastModified", SqlDbType.DateTime, false, (string)null, (string)null, Columns.Undefined);
            // Usuniety is declared VarChar here, while the invoice lists declare it Bit, so a
            // deletion filter value for this list has to match VarChar.
            base.AddColumn("Usuniety", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Usuniety);
            base.AddColumn("GUID", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Guid);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            // In this list the KontrahentNazwa role comes from KsiegaRaportKw rather than from a
            // document column, so it depends on the KsiegaRaportKw join below.
            base.AddColumn("KsiegaRaportKw", "KontrahentNazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.KontrahentNazwa);
            base.AddJoinCondition("Tbl.IdKntr = Kontrahenci.ID", false);
            // GUID is declared VarChar in this list and is the column matched against
            // KsiegaRaportKw.DokumentId.
            base.AddJoinCondition("Obroty.GUID = KsiegaRaportKw.DokumentId", false);
        }
    }
}
