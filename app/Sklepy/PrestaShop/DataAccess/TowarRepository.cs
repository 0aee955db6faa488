/*
 * Serves product materials and their links to PrestaShop products from two in-memory caches. Each
 * cache is filled from the database on first use and then updated as this class saves materials
 * and adds links. Lookups by code, EAN, name or symbol scan the cached materials. Lookups by
 * PrestaShop product and combination first go through the link cache, keyed by PowiazanieId, and
 * then to the material cache by material ID. Writes go to the database first; the cache entry is
 * then replaced by the record the save returns or that is read back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using BaseClasses.Database;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;



namespace Sklepy.PrestaShop.DataAccess
{
	public class TowarRepository
	{
		/// <summary>
		/// Maps material ID to material. Lazy runs LoadMaterials once, on first access, in its
		/// default thread-safe mode.
		/// </summary>
		private readonly Lazy<ConcurrentDictionary<int, CMaterial>> m_MaterialsById;

		/// <summary>
		/// Keyed by product ID plus an optional combination ID, so each key holds at most one link.
		/// </summary>
		private readonly Lazy<ConcurrentDictionary<PowiazanieId, CPowiazanyMaterial>> m_Powiazania;

		private ConcurrentDictionary<int, CMaterial> MaterialsById => m_MaterialsById.Value;

		private ConcurrentDictionary<PowiazanieId, CPowiazanyMaterial> Powiazania => m_Powiazania.Value;

		public TowarRepository()
		{
			m_MaterialsById = new Lazy<ConcurrentDictionary<int, CMaterial>>(LoadMaterials);
			m_Powiazania = new Lazy<ConcurrentDictionary<PowiazanieId, CPowiazanyMaterial>>(LoadPowiazania);
		}

		public CMaterial GetMaterial(int id)
		{
			if (!MaterialsById.TryGetValue(id, out CMaterial material))
			{
				return null;
			}

			return material;
		}

		public CMaterial FindMaterialByCode(string code)
		{
			if (string.IsNullOrEmpty(code))
			{
				return null;
			}

			// Linear scan of the cache. When several materials share a code, the one returned
			// depends on the dictionary's enumeration order, which is not defined. The same holds
			// for the EAN, name and symbol lookups below.
			return MaterialsById.Values.FirstOrDefault(m => m.OznaczenieKodowe == code);
		}

		public CMaterial FindMaterialByEan(string ean)
		{
			if (string.IsNullOrEmpty(ean))
			{
				return null;
			}

			return MaterialsById.Values.FirstOrDefault(m => m.KodEAN == ean);
		}

		public CMaterial FindMaterialByName(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}

			return MaterialsById.Values.FirstOrDefault(m => m.Nazwa == name);
		}

		public CMaterial FindMaterialBySymbol(string symbol)
		{
			if (string.IsNullOrEmpty(symbol))
			{
				return null;
			}

			return MaterialsById.Values.FirstOrDefault(m => m.Format == symbol);
		}

		public CMaterial FindMaterialByPrestaShopId(int idProduct, int? idCombination = null)
		{
			var powiazanieId = new PowiazanieId
			{
				IDProduct = idProduct,
				IDCombination = idCombination
			};

			CPowiazanyMaterial powiazanie;

			// The key must match exactly. A null idCombination finds only links stored without a
			// combination, not any link of the product.
			if (Powiazania.TryGetValue(powiazanieId, out powiazanie))
			{
				CMaterial material;

				// A link whose material is not in the cache yields null.
				MaterialsById.TryGetValue(powiazanie.IDMaterialu, out material);

				return material;
			}

			return null;
		}

		public List<CMaterial> FindMaterialsByProductId(int idProduct)
		{
			var result = new List<CMaterial>();

			// Scans every cached link, so all combinations of the product are included, each key
			// at most once.
			foreach (var powiazanie in Powiazania.Values.Where(x => x.IDProduct == idProduct))
			{
				CMaterial material;

				if (MaterialsById.TryGetValue(powiazanie.IDMaterialu, out material))
				{
					result.Add(material);
				}
			}

			return result;
		}

		public CMaterial AddOrUpdateMaterial(CMaterial material)
		{
			var towar = new Towar(material);

			// For an existing material (Id above zero), its components are loaded into the Towar
			// before saving. A new material is saved as built.
			if (material.Id > 0)
			{
				using (var nav = new NavBDMaterialy(true, false))
				{
					nav.OdkryjTowar(material.Id);
				}

				towar.WczytajSkladniki((List<Guid>)null);	// Pobierz listę składników zdefiniowaną w dokumencie towaru
			}

			material = Towar.ZapiszTowar(towar).Dokument;

			// The cache receives the document returned by the save, and that same object is
			// returned to the caller instead of the argument.
			MaterialsById.AddOrUpdate(material.Id, material, (id, mat) => material);

			return material;
		}

		public void AddAssociation(int idMaterialu, int idProduct, int? idCombination = null)
		{
			using (var nav = new NavBDSklepPSPowiazaneMaterialy())
			{
				var powiazanie = new CPowiazanyMaterial
				{
					IDMaterialu = idMaterialu,
					IDProduct = idProduct,
					IDCombination = idCombination,
					GUID = Guid.NewGuid(),
				};

				var row = nav.GetNewEmptyMainTableRow();

				CPowiazanyMaterial.WriteRow(powiazanie, row);

				nav.UpdateData();

				// The row is read back by the GUID set above, so the cached link holds the values
				// as stored in the database.
				row = nav.GetRow("GUID", powiazanie.GUID).Tables[0].Rows[0];

				powiazanie = CPowiazanyMaterial.UtworzDokument(row);

				// Replaces any cached link that has the same product and combination.
				Powiazania.AddOrUpdate(new PowiazanieId { IDProduct = idProduct, IDCombination = idCombination }, powiazanie, (id, pow) => powiazanie);
			}
		}

		public void DeleteAssociation(int id)
		{
			using (var nav = new NavBDSklepPSPowiazaneMaterialy())
			{
				// An unknown ID gives no row, and the call then does nothing.
				var row = nav.GetRow(id).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();

				if (row != null)
				{
					// Soft delete: the row stays in the table and is only flagged with Usuniety.
					row["Usuniety"] = true;

					nav.UpdateData();
				}
			}
		}

		public List<CPowiazanyMaterial> GetAllAssociations()
		{
			return Powiazania.Values.ToList();
		}

		public bool IsMaterialAssociated(CMaterial towar)
		{
			return Powiazania.Values.Any(p => p.IDMaterialu == towar.Id);
		}

		private static ConcurrentDictionary<int, CMaterial> LoadMaterials()
		{
			using (var nav = new NavBDMaterialy(true, false))
			{
				nav.PageSize = int.MaxValue;

				var materialy = nav.AllDataRows()
					.Select(CMaterial.UtworzDokument)
					.ToList();

				// Prices are loaded for the whole list in one call; components are then loaded per
				// material in parallel.
				DatabaseLibraries.DatabaseObjectProvider.Helpers.MaterialHelper.WczytajCeny(materialy);

				materialy.AsParallel().ForAll(m =>
					{
						DatabaseLibraries.DatabaseObjectProvider.Helpers.MaterialHelper.WczytajSkladniki(m);
					}
				);

				// ToDictionary throws if two rows share a material ID.
				return new ConcurrentDictionary<int, CMaterial>(materialy.ToDictionary(m => m.Id, m => m));
			}
		}

		private ConcurrentDictionary<PowiazanieId, CPowiazanyMaterial> LoadPowiazania()
		{
			using (var nav = new NavBDSklepPSPowiazaneMaterialy())
			{
				nav.PageSize = int.MaxValue;

				var data = nav.AllDataRows();

				var result = new Dictionary<PowiazanieId, CPowiazanyMaterial>();

				foreach (var row in data)
				{
					var powiazanie = CPowiazanyMaterial.UtworzDokument(row);

					var id = new PowiazanieId
					{
						IDProduct = powiazanie.IDProduct,
						IDCombination = powiazanie.IDCombination
					};

					// Indexer assignment lets a later row with the same product and combination
					// overwrite an earlier one.
					result[id] = powiazanie;
				}

				return new ConcurrentDictionary<PowiazanieId, CPowiazanyMaterial>(result);
			}
		}

		/// <summary>
		/// Composite cache key. Equality and hash use both parts, and a null combination counts as
		/// a distinct value.
		/// </summary>
		private class PowiazanieId
		{
			public int IDProduct { get; set; }

			public int? IDCombination { get; set; }

			protected bool Equals(PowiazanieId other)
			{
				return IDProduct == other.IDProduct && IDCombination == other.IDCombination;
			}

			public override bool Equals(object obj)
			{
				if (ReferenceEquals(null, obj))
				{
					return false;
				}

				if (ReferenceEquals(this, obj))
				{
					return true;
				}

				if (obj.GetType() != this.GetType())
				{
					return false;
				}

				return Equals((PowiazanieId)obj);
			}

			public override int GetHashCode()
			{
				// Example: product 3 with no combination gives 3*397 ^ 0 = 1191; with combination
				// 5 it gives 1191 ^ 5 = 1186.
				return IDProduct * 397 ^ IDCombination.GetHashCode();
			}
		}
	}
}
