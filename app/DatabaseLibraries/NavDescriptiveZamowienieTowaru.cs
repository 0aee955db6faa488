/*
 * Sets up the navigable view over the ZAMOWIENIA_TOWAR table. The constructor names the table and
 * the ID key for the base class and switches off the delete-flag column. It then registers each
 * column with its SQL type and an Enums.Columns role. No join condition is added, so every column
 * is addressed on this one table, including the denormalised party names and addresses. Only the
 * identity, party, flag, date, number, value and KontrahentNazwa columns carry roles; the rest are
 * tagged Undefined.
 */
using System.Data;

namespace DatabaseLibraries
{
	/// <summary>
	/// polaczenie do tabeli nawigacyjnej z zamowieniami na towary
	/// </summary>
	public class NavDescriptiveZamowienieTowaru : BaseDescriptiveNavigable
	{
		/// <summary>
		/// The empty third base argument matches the other navigable views in this library.
		/// </summary>
		public NavDescriptiveZamowienieTowaru()
			: base(Constant.ZAMOWIENIA_TOWAR, Constant.POLA.ID, string.Empty)
		{
			// No usuniety column is registered below, and this flag is set to false to match.
			this.HasDeleteFlagColumn = false;
			this.AddColumn(Constant.POLA.ID, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Id);
			this.AddColumn(Constant.POLA.ID_PODMIOTU, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdPodmiotu);
			this.AddColumn(Constant.POLA.ID_KONTRAHENTA, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdKontrahenta);
			this.AddColumn(Constant.POLA.ID_FORMA_PLATNOSCI, SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("id_flagi", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdFlagi);
			// The guid column here is typed as SqlDbType.UniqueIdentifier, not as a string type.
			this.AddColumn("guid", System.Data.SqlDbType.UniqueIdentifier, false, null, null, DatabaseLibraries.Enums.Columns.Guid);
			this.AddColumn(Constant.POLA.DATA_WYSTAWIENIA, SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.DataWystawienia);
			this.AddColumn(Constant.POLA.DATA_ZATWIERDZENIA, SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn(Constant.POLA.NUMER, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Numer);
			this.AddColumn(Constant.POLA.MIEJSCE_WYSTAWIENIA, SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn(Constant.POLA.REFERENCJA, SqlDbType.BigInt, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			// Net and gross values use SqlDbType.Money. The net column's role is the enum member
			// WaroscNetto, spelled as it stands.
			this.AddColumn(Constant.POLA.WARTOSC_NETTO, SqlDbType.Money, false, null, null, DatabaseLibraries.Enums.Columns.WaroscNetto);
			this.AddColumn(Constant.POLA.WARTOSC_BRUTTO, SqlDbType.Money, false, null, null, DatabaseLibraries.Enums.Columns.WartoscBrutto);
			this.AddColumn("rabat", SqlDbType.Decimal, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("podsumowanie", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			// Of the party fields, only the counterparty name has a role. The issuer name and the
			// address parts are left Undefined.
			this.AddColumn("kontrahent_nazwa", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.KontrahentNazwa);
			this.AddColumn("podmiot_nazwa", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("podmiot_miejscowosc", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("kontrahent_miejscowosc", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			this.AddColumn("kontrahent_ulica", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
			// The party address ends at the building number; no unit or postal-code column is
			// registered.
			this.AddColumn("kontrahent_numerBudynku", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
		}
	}
}
