/*
 * Describes a BaseLinker storage of one of three kinds: an internal inventory warehouse, an
 * external storage, or an old-style storage stored with type Unknown. The private constructor
 * holds each kind's identifiers, so instances come only from the three factory methods. Id gives
 * the single string identifier for each kind; the storage migration writes this value into
 * linked-material rows. The identifier fields are fixed after creation, while the public
 * properties stay settable.
 */
using System;

namespace Sklepy.BaseLinker
{
    public class Storage
    {
        private readonly int? m_WarehouseId;
        private readonly string m_WarehouseType;
        private readonly string m_ExternalStorageId;
        private readonly string m_OldStorageId;

        public int? InventoryId { get; set; }
        public string Name { get; set; }
        public StorageType Type { get; set; }
        public bool? IsDefault { get; set; }
        /// <summary>
        /// Defaults to true for every kind unless a caller clears it.
        /// </summary>
        public bool CanUpdateStocks { get; set; } = true;

        /// <summary>
        /// Throws for Unknown, so asking an old-style storage whether it is external fails.
        /// </summary>
        public bool IsExternal
        {
            get
            {
                switch (this.Type)
                {
                    case StorageType.ExternalStorage:
                        return true;
                    case StorageType.InternalInventory:
                        return false;
                    default:
                        throw new ApplicationException($"Unknown storage type: {this.Type}");
                }
            }
        }

        public string Id
        {
            get
            {
                switch (this.Type)
                {
                    case StorageType.InternalInventory:
                        // Example: inventory 7, warehouse type 'bl' and warehouse 3 give '7:bl_3'.
                        // Any type outside the three known kinds yields null.
                        return $"{this.InventoryId}:{this.m_WarehouseType}_{this.m_WarehouseId}";
                    case StorageType.ExternalStorage:
                        return this.m_ExternalStorageId;
                    case StorageType.Unknown:
                        return this.m_OldStorageId;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Only meaningful for internal inventories; for the other kinds both parts are null and
        /// the result is '_'.
        /// </summary>
        public string WarehouseId
        {
            get
            {
                return $"{this.m_WarehouseType}_{this.m_WarehouseId}";
            }
        }

        private Storage(
            string warehouseType,
            int? warehouseId,
            string externalStorageId,
            string oldStorageId)
        {
            this.m_WarehouseType = warehouseType;
            this.m_WarehouseId = warehouseId;
            this.m_ExternalStorageId = externalStorageId;
            this.m_OldStorageId = oldStorageId;
        }

        /// <summary>
        /// Sets IsDefault from the caller. External storages always get false, and old storages
        /// leave it null.
        /// </summary>
        public static Storage CreateInternalInventoryStorage(string name, string warehouseType, int warehouseId, int inventoryId, bool isDefault)
        {
            return new Storage(
                warehouseType: warehouseType,
                warehouseId: warehouseId,
                externalStorageId: null,
                oldStorageId: null)
            {
                InventoryId = inventoryId,
                Type = StorageType.InternalInventory,
                IsDefault = isDefault,
                Name = name,
            };
        }

        public static Storage CreateExternalStorage(string name, string externalStorageId)
        {
            return new Storage(
                warehouseType: null,
                warehouseId: null,
                externalStorageId: externalStorageId,
                oldStorageId: null)
            {
                Type = StorageType.ExternalStorage,
                IsDefault = false,
                Name = name,
            };
        }

        public static Storage CreateOldStorage(string name, string oldStorageId)
        {
            return new Storage(
                warehouseType: null,
                warehouseId: null,
                externalStorageId: null,
                oldStorageId: oldStorageId)
            {
                Type = StorageType.Unknown,
                Name = name,
            };
        }

        /// <summary>
        /// Gives 'Type:Id', e.g. 'InternalInventory:7:bl_3'.
        /// </summary>
        public override string ToString()
        {
            return $"{this.Type}:{this.Id}";
        }
    }
}
