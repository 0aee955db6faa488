/*
 * Reads and saves order status records in the SklepPS status table, opening and disposing a
 * separate navigator for each call. AddOrUpdate chooses between update and insert by whether the
 * status already has an ID. In both cases it returns the record as read back from the table.
 */
using System.Linq;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;



namespace Sklepy.PrestaShop.DataAccess
{
	public class StatusyZamowienRepository
	{
		public CStatusZamowieniaPS AddOrUpdate(CStatusZamowieniaPS statusZamowienia)
		{
			if (statusZamowienia.ID != null)
			{
				using (var nav = new NavBDSklepPSStatusyZamowien())
				{
					// First throws when no row has this ID, so the update path needs an existing
					// record.
					var row = nav.GetRow(statusZamowienia.ID.Value).Tables[0].Rows.Cast<System.Data.DataRow>().First();

					CStatusZamowieniaPS.WriteRow(statusZamowienia, row);

					nav.UpdateData();

					return CStatusZamowieniaPS.UtworzDokument(row);
				}
			}
			else
			{
				using (var nav = new NavBDSklepPSStatusyZamowien())
				{
					var row = nav.GetNewEmptyMainTableRow();

					CStatusZamowieniaPS.WriteRow(statusZamowienia, row);

					nav.UpdateData();

					// The new row is found again by its IDOrderState. If several rows share that
					// value, the first row of the first page is returned.
					return FindByIDOrderState(statusZamowienia.IDOrderState);
				}
			}
		}

		public CStatusZamowieniaPS Get(int idStatusuZamowienia)
		{
			using (var nav = new NavBDSklepPSStatusyZamowien())
			{
				// When no row matches, the method returns null instead of throwing.
				nav.SetFilter($"ID = {idStatusuZamowienia}");

				var row = nav.FirstPage().Rows.Cast<System.Data.DataRow>().FirstOrDefault();

				if (row == null)
				{
					return null;
				}

				return CStatusZamowieniaPS.UtworzDokument(row);
			}
		}

		public CStatusZamowieniaPS FindByIDOrderState(int idOrderState)
		{
			using (var nav = new NavBDSklepPSStatusyZamowien())
			{
				nav.SetFilter($"ID_OrderState = {idOrderState}");

				var row = nav.FirstPage().Rows.Cast<System.Data.DataRow>().FirstOrDefault();

				if (row == null)
				{
					return null;
				}

				return CStatusZamowieniaPS.UtworzDokument(row);
			}
		}
	}
}
