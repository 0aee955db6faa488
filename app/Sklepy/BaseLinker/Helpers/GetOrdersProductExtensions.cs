/*
 * Turns the storage fields of a BaseLinker order product into the storage key strings used
 * locally. The virtual warehouse mode uses a separate key format.
 */
using CommonClasses;
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.Helpers
{
    public static class GetOrdersProductExtensions
    {
        public static bool IsInlineProduct(this GetOrders_Product product)
        {
            // An empty, whitespace-only or "0" product id marks a product that is not linked to
            // any storage.
            return string.IsNullOrWhiteSpace(product.ProductId) || product.ProductId == "0";
        }

        public static string CreateStorageId(this GetOrders_Product product)
        {
            var storage = product.Storage;
            var storageId = 0;
            // "db" is renamed "bl" and a zero id becomes 1. For example, "db" with 0 gives "bl_1",
            // while "shop" with 5 gives "shop_5".
            if (product.Storage == "db")
            {
                //magazyn BaseLinkera
                storage = "bl";
                if (product.StorageId == 0)
                {
                    //id magazynu BaseLinkera
                    storageId = 1;
                }
                else
                {
                    storageId = product.StorageId;
                }
            }
            else
            {
                storage = product.Storage;
                storageId = product.StorageId;
            }

            return $"{storage}_{storageId}";
        }

        public static string CreateStorageIdOrWarehouseId(this GetOrders_Product product, NewStorageMode newStorageMode)
        {
            // Unlinked products get the key "0" in every mode.
            if (IsInlineProduct(product))
            {
                return "0";
            }

            if (newStorageMode == NewStorageMode.VirtualWarehouse)
            {
                var storage = product.Storage;
                if (storage == "db")
                {
                    storage = "bl";
                }

                // With a warehouse id, the key also carries the storage id: storage id 3, "db" and
                // warehouse 7 give "3:bl_7". Without a warehouse id, a zero storage id stays 0
                // instead of becoming 1.
                if (product.WarehouseId > 0)
                {
                    var storageId = product.StorageId;
                    return $"{storageId}:{storage}_{product.WarehouseId}";
                }

                return $"{storage}_{product.StorageId}";
            }

            // Every other mode uses the plain storage key.
            return product.CreateStorageId();
        }
    }
}
