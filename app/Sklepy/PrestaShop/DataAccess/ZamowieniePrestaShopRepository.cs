/*
 * Reads and saves PrestaShop orders stored in SklepPS_Zamowienia, using one navigator created with
 * the repository together with the ZamowieniePS load and save calls. FindByOrderId sets a filter
 * on the shared navigator to map a PrestaShop order ID to the local record ID. It then loads the
 * full order by that ID.
 */
using System.Collections.Generic;
using System.Linq;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

using BaseClasses.Helpers;



namespace Sklepy.PrestaShop.DataAccess
{
	class ZamowieniePrestaShopRepository
	{
		private readonly NavBDSklepPSZamowienia m_NavBDSklepPSZamowienia;

		public ZamowieniePrestaShopRepository()
		{
			m_NavBDSklepPSZamowienia = new NavBDSklepPSZamowienia();
		}

		public List<CZamowieniePS> GetAllDocuments()
		{
			return m_NavBDSklepPSZamowienia.AllDataRows().Select(CZamowieniePS.UtworzDokument).ToList();
		}

		public ZamowieniePS FindByOrderId(int idOrder)
		{
			// The filter stays on the shared navigator after this call and is replaced by the next
			// lookup.
			m_NavBDSklepPSZamowienia.SetFilter($"SklepPS_Zamowienia.ID_Order = {idOrder}");

			var row = m_NavBDSklepPSZamowienia.FirstPage().Rows.Cast<System.Data.DataRow>().FirstOrDefault();

			if (row == null)
			{
				return null;
			}

			return ZamowieniePS.WczytajZamowienie(DataGettingHelper.ToInt(row["ID"]));
		}

		public ZamowieniePS AddOrUpdate(ZamowieniePS zamowienie)
		{
			var result = ZamowieniePS.ZapiszZamowienie(zamowienie);

			return result;
		}

		public void Delete(int id)
		{
			var zamowienie = ZamowieniePS.WczytajZamowienie(id);
			// The order is flagged with Usuniety and saved again; the row is not removed.
			zamowienie.Dokument.Usuniety = true;
			ZamowieniePS.ZapiszZamowienie(zamowienie);
		}
	}
}
