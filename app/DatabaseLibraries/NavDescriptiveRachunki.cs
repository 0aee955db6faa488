/*
 * Defines the column layout of the navigable view over the RACHUNKI table. The constructor passes
 * the table name and the ID key to BaseDescriptiveNavigable, then registers each column with its
 * SQL type and an Enums.Columns role. Columns tagged Undefined get a type but no role. Three
 * columns come from the FORMY_PLATNOSCI table and are added with that table name as the first
 * argument. The single join condition, on the payment-form field, is added last, after every
 * column is in place.
 */
#region Using

using System.Data;

using Enums = DatabaseLibraries.Enums;

#endregion

namespace DatabaseLibraries
{
	public class NavDescriptiveRachunki : BaseDescriptiveNavigable
	{
		public NavDescriptiveRachunki()
			: base(BaseClasses.Tools.Constant.RACHUNKI, BaseClasses.Tools.Constant.POLA.ID, string.Empty)
		{
			// The first three columns use names from Constant.POLA. The later ones are written as
			// literals, but both forms name the column in the same way.
			AddColumn(BaseClasses.Tools.Constant.POLA.ID, SqlDbType.Int, false, null, null, Enums.Columns.Id);
			AddColumn(BaseClasses.Tools.Constant.POLA.GUID, SqlDbType.VarChar, false, null, null, Enums.Columns.Guid);
			AddColumn(BaseClasses.Tools.Constant.POLA.NUMER, SqlDbType.VarChar, false, null, null, Enums.Columns.Numer);
			AddColumn("referencja", SqlDbType.BigInt, false, null, null, Enums.Columns.Undefined);
			AddColumn("miejsce_wystawienia", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("id_podmiotu", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
			AddColumn("id_kontrahenta", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
			AddColumn("id_formy_platnosci", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
			AddColumn("id_flagi", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
			AddColumn("data_wystawienia", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
			AddColumn("termin_platnosci", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
			AddColumn("data_zaplaty", SqlDbType.DateTime, false, null, null, Enums.Columns.Undefined);
			AddColumn("wartosc_brutto", SqlDbType.Decimal, false, null, null, Enums.Columns.WartoscBrutto);
			AddColumn("podsumowanie", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("wartosc_netto", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("rabat", SqlDbType.Decimal, false, null, null, Enums.Columns.Undefined);
			AddColumn("wartosc_brutto2", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);

			// These are flattened party fields. The podmiot_ columns map to the seller roles
			// (SprzedawcaNazwa, SprzedawcaAdres), and the kontrahent_ NIP and town columns map to
			// the buyer roles. kontrahent_nazwa keeps the KontrahentNazwa role rather than a
			// Nabywca one.
			AddColumn("podmiot_nazwa", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
			AddColumn("podmiot_miejscowosc", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
			AddColumn("kontrahent_nip", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaNIP);
			AddColumn("kontrahent_nazwa", SqlDbType.VarChar, false, null, null, Enums.Columns.KontrahentNazwa);
			AddColumn("kontrahent_miejscowosc", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaAdres);
			// The street, building, unit and postal-code columns have no role, so they are only
			// typed columns of the view.
			AddColumn("kontrahent_ulica", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("kontrahent_numerBudynku", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("kontrahent_numerLokalu", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn("kontrahent_kodPocztowy", SqlDbType.VarChar, false, null, null, Enums.Columns.Undefined);
			// The usuniety column carries the Usuniety role. HasDeleteFlagColumn is not set in
			// this constructor, so it keeps whatever value the base class gives it.
			AddColumn("usuniety", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);

			// The four-argument overload names the source table first. These three columns are
			// registered under FORMY_PLATNOSCI, not under RACHUNKI.
			AddColumn(BaseClasses.Tools.Constant.FORMY_PLATNOSCI, "id", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn(BaseClasses.Tools.Constant.FORMY_PLATNOSCI, "nazwa", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
			AddColumn(BaseClasses.Tools.Constant.FORMY_PLATNOSCI, "termin_zaplaty", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);

			// Links the payment-form table to this view through the FORMA_PLATNOSCI field. The
			// meaning of the false flag is defined by the base class.
			AddJoinCondition(BaseClasses.Tools.Constant.POLA.FORMA_PLATNOSCI, false);
		}
	}
}
