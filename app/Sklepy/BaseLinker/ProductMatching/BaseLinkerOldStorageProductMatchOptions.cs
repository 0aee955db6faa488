/*
 * Bundles a material, a storage id string and an IWarehouse client into one object.
 */
using BaseClasses.Database;
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.ProductMatching
{
	public class BaseLinkerOldStorageProductMatchOptions
	{
		public CMaterial Material { get; set; }
		public string StorageId { get; set; }
		public IWarehouse Warehouse { get; set; }
	}
}
