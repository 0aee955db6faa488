/*
 * Bundles a material, a storage id string and an IExternalStorages client into one options object.
 */
using BaseClasses.Database;
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.ProductMatching
{
	public class BaseLinkerExternalStorageProductMatchOptions
	{
		public CMaterial Material { get; set; }
		public string StorageId { get; set; }
		public IExternalStorages ExternalStorages { get; set; }
	}
}
