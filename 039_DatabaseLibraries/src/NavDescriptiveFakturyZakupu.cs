using DatabaseLibraries.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Browse description for purchase invoices over DokNag.
    /// </summary>
    public class NavDescriptiveFakturyZakupu : BaseDescriptiveNavigable
    {
        public NavDescriptiveFakturyZakupu() : base("InwidQ", "DokNag", string.Empty)
        {
            // GUID is UniqueIdentifier, as in the sales list.
            base.AddColumn("GUID", SqlDbType.UniqueIdentifier, false, (string)null, (string)null, Columns.Guid);
            base.AddColumn("DokNag", SqlDbType.Int, false, (string)null, (string)null, Columns.Id);
            base.AddColumn("IdPodmiotu", SqlDbType.Int, false, (string)null, (string)null, Columns.IdPodmiotu);
            base.AddColumn("IdKntr", SqlDbType.Int, false, (string)null, (string)null, Columns.IdKontrahenta);
            base.AddColumn("IdMag", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("IdFlagi", SqlDbType.Int, false, (string)null, (string)null, Columns.IdFlagi);
            base.AddColumn("Numer", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Numer);
            base.AddColumn("TypKursu", SqlDbType.BigInt, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("WaluKod", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("DataDok", SqlDbType.DateTime, false, (string)null, (string)null, Columns.DataWystawienia);
            base.AddColumn("Termin", SqlDbType.DateTime, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("TerminWyslania", SqlDbType.DateTime, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Netto", SqlDbType.Float, false, (string)null, (string)null, Columns.WaroscNetto);
            base.AddColumn("Brutto", SqlDbType.Float, false, (string)null, (string)null, Columns.WartoscBrutto);
            base.AddColumn("Zaplata", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Waluta", SqlDbType.Decimal, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Uwagi", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Termin", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            // Here Nazwa carries KontrahentNazwa and Akronim is left untagged, the reverse of the
            // sales list. No column takes the SprzedawcaNazwa role.
            base.AddColumn("Nazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.KontrahentNazwa);
            // The seller address and NIP roles are still tagged, so a purchase invoice exposes
            // seller details without a tagged seller name.
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.SprzedawcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, (string)null, (string)null, Columns.SprzedawcaNIP);
            base.AddColumn("Akronim", SqlDbType.VarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("AdrNazwa", SqlDbType.VarChar, false, (string)null, (string)null, Columns.NabywcaAdres);
            base.AddColumn("Nip", SqlDbType.VarChar, false, (string)null, (string)null, Columns.NabywcaNIP);
            base.AddColumn("Usuniety", SqlDbType.Bit, false, (string)null, (string)null, Columns.Usuniety);
            base.AddColumn("Kontrahenci", "Nazwa", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Nazwa2", SqlDbType.NVarChar, false, (string)null, (string)null, Columns.Undefined);
            base.AddColumn("Kontrahenci", "Flagi", SqlDbType.Int, false, (string)null, (string)null, Columns.Undefined);
            // Counterparty names and flags come from Kontrahenci via the document's IdKntr.
            base.AddJoinCondition("DokNag.IdKntr = Kontrahenci.ID", false);
        }
    }
}
