/*
 * Bundles a material, an integer inventory id and an IProductCatalog client into one options
 * object.
 */
using BaseClasses.Database;
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.ProductMatching
{
	public class BaseLinkerInventoryProductMatchOptions
	{
		public CMaterial Material { get; set; }
		public int InventoryId { get; set; }
		public IProductCatalog ProductCatalog { get; set; }
	}
}
