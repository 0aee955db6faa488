/*
 * Sets up the navigable view over the ZLECENIA table. The constructor passes the table name and
 * the ID key to the base class and switches the delete-flag column on. It then registers each
 * column with its SQL type and an Enums.Columns role, finishing with usuniety, which backs that
 * flag. No join condition is added, so the counterparty name, town and NIP are read as columns of
 * this table and tagged with the buyer roles.
 */
using System.Data;

namespace DatabaseLibraries
{
	/// <summary>
	/// polaczenie do tabeli nawigacyjnej ze zleceniem serwisowym
	/// </summary>
	public class NavDescriptiveZlecenia : BaseDescriptiveNavigable
	{
		public NavDescriptiveZlecenia()
			: base(Constant.ZLECENIA, Constant.POLA.ID, string.Empty)
		{
			// Set to true because the usuniety column registered at the end carries the Usuniety
			// role.
			this.HasDeleteFlagColumn = true;
			this.AddColumn(Constant.POLA.ID, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Id);
			this.AddColumn(Constant.POLA.ID_PODMIOTU, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdPodmiotu);
			this.AddColumn(Constant.POLA.ID_KONTRAHENTA, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdKontrahenta);
			this.AddColumn(Constant.POLA.ID_FORMA_PLATNOSCI, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("id_flagi", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdFlagi);
			// The guid column is typed NVarChar here.
			this.AddColumn(Constant.POLA.GUID, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Guid);
			this.AddColumn(Constant.POLA.DATA_WYSTAWIENIA, SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.DataWystawienia);
			// The acceptance date is typed but has no role; only the issue date is tagged
			// DataWystawienia.
			this.AddColumn(Constant.POLA.DATA_PRZYJECIA, SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn(Constant.POLA.NUMER, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Numer);
			this.AddColumn(Constant.POLA.MIEJSCE_WYSTAWIENIA, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn(Constant.POLA.REFERENCJA, SqlDbType.BigInt, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn(Constant.POLA.WARTOSC_NETTO, SqlDbType.Money, false, null, null, DatabaseLibraries.Enums.Columns.WaroscNetto);
			this.AddColumn(Constant.POLA.WARTOSC_BRUTTO, SqlDbType.Money, false, null, null, DatabaseLibraries.Enums.Columns.WartoscBrutto);
			this.AddColumn("rabat", SqlDbType.Decimal, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("podsumowanie", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			// These three columns are named through Constant.POLA. They supply the counterparty
			// name, the town as NabywcaAdres and the tax number as NabywcaNIP.
			this.AddColumn(Constant.POLA.KONTRAHENT_NAZWA, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.KontrahentNazwa);
			this.AddColumn(Constant.POLA.MIEJSCOWOSC, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.NabywcaAdres);
			this.AddColumn(Constant.POLA.NIP, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.NabywcaNIP);
			// The remaining name and town columns are given as VarChar literals without roles.
			this.AddColumn("podmiot_nazwa", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("podmiot_miejscowosc", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("kontrahent_miejscowosc", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			// This is the column that HasDeleteFlagColumn, set above, relies on.
			this.AddColumn("usuniety", SqlDbType.Bit, false, null, null, DatabaseLibraries.Enums.Columns.Usuniety);
		}
	}
}
