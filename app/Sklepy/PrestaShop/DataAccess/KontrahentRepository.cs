/*
 * Finds and saves Kontrahent records for the PrestaShop shop: by linked PrestaShop customer ID, by
 * NIP, and by saving records and customer links. Lookups by customer ID go through one navigator
 * that lives as long as the repository, and each call replaces its filter. NIP lookups use a
 * NIP-to-ID map built from the whole Kontrahenci table on the first such lookup and kept
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BaseClasses.Helpers;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;



namespace Sklepy.PrestaShop.DataAccess
{
	public class KontrahentRepository
	{
		private readonly NavBDSklepPSKontrahenci m_NavBdKontrahenci;

		/// <summary>
		/// Built from the database on first use and not refreshed afterwards.
		/// </summary>
		private readonly Lazy<Dictionary<string, int>> m_CustomerIdsByNip;

		public KontrahentRepository()
		{
			m_NavBdKontrahenci = new NavBDSklepPSKontrahenci("");

			m_CustomerIdsByNip = new Lazy<Dictionary<string, int>>(LoadCustomerIdsByNip);
		}

		public Kontrahent FindByIDCustomer(int idCustomer)
		{
			m_NavBdKontrahenci.SetFilter($"SklepPS_PowiazaniKontrahenci.ID_Customer = {idCustomer}");

			// Only the first row of the first page is used. When no link exists the method returns
			// null rather than throwing.
			var kontrahentRow = m_NavBdKontrahenci.FirstPage().Rows.Cast<System.Data.DataRow>().FirstOrDefault();

			if (kontrahentRow == null)
			{
				return null;
			}

			return Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(kontrahentRow["ID_KONTRAHENTA"]));
		}

		public Kontrahent FindMatchingCustomer(string nip)
		{
			if (string.IsNullOrWhiteSpace(nip))
			{
				return null;
			}

			var cleanedNip = ValidationHelper.ExtractDigits(nip);

			// Input with no digits returns null before the map is touched, so it never matches a
			// stored record.
			if (string.IsNullOrEmpty(cleanedNip))
			{
				return null;
			}

			int customerId;

			// Both the input and the stored NIPs pass through ExtractDigits, so the keys compare
			// on digits alone.
			if (!m_CustomerIdsByNip.Value.TryGetValue(cleanedNip, out customerId))
			{
				return null;
			}

			return Kontrahent.WczytajKontrahenta(customerId);
		}

		public Kontrahent AddOrUpdate(Kontrahent kontrahent)
		{
			var result = Kontrahent.ZapiszKontrahenta(kontrahent);

			return result;
		}

		public void AddAssociation(int idKontrahenta, int idCustomer)
		{
			// Each call opens its own navigator and inserts one link row. It does not check
			// whether the link already exists.
			using (var nav = new NavBDSklepPSPowiazaniKontrahenci())
			{
				var powiazanie = new CPowiazanyKontrahent
				{
					IDKontrahenta = idKontrahenta,
					IDCustomer = idCustomer,
				};

				var row = nav.GetNewEmptyMainTableRow();

				CPowiazanyKontrahent.WriteRow(powiazanie, row);

				nav.UpdateData();
			}
		}

		private Dictionary<string, int> LoadCustomerIdsByNip()
		{
			using (var nav = new NavBDKontrahenci(""))
			{
				nav.PageSize = int.MaxValue;

				var kontrahenci = nav.AllDataRows()
					.Select(row => new
					{
						IdKontrahenta = DataGettingHelper.ToInt(row["ID_Kontrahenta"]),
						NipDigits = ValidationHelper.ExtractDigits(DataGettingHelper.ToString(row["Nip"])),
					})
					.OrderBy(x => x.IdKontrahenta)
					.ToList();

				Dictionary<string, int> result = new Dictionary<string, int>();

				foreach (var kontrahent in kontrahenci)
				{
					// Rows are sorted by ID, so when several records share a NIP the lowest ID is
					// kept. For example, IDs 5 and 9 with the same digits both map to 5.
					if (!result.ContainsKey(kontrahent.NipDigits))
					{
						result.Add(kontrahent.NipDigits, kontrahent.IdKontrahenta);
					}
				}

				return result;
			}
		}
	}
}
