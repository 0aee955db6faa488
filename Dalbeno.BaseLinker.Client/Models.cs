// Written from its callers in app/Sklepy: the maker's BaseLinker client library is not in the first commit.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dalbeno.BaseLinker.Client
{
    public class AddCategoryParameters
    {
        public string StorageId { get; set; }
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
    }

    public class AddCategoryResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public string CategoryId { get; set; }
    }

    public class AddInventoryCategoryParameters
    {
        public int? InventoryId { get; set; }
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
    }

    public class AddInventoryCategoryResponse : BaseLinkerResponse
    {
        public string CategoryId { get; set; }
    }

    public class AddInventoryManufacturerParameters
    {
    }

    public class AddInventoryManufacturerResponse : BaseLinkerResponse
    {
    }

    public class AddInventoryParameters
    {
    }

    public class AddInventoryPriceGroupParameters
    {
    }

    public class AddInventoryPriceGroupResponse : BaseLinkerResponse
    {
    }

    public class AddInventoryProductParameters
    {
        public string InventoryId { get; set; }
        public string ProductId { get; set; }
        public string ParentId { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? Weight { get; set; }
        public string CategoryId { get; set; }
        public int? ManufacturerId { get; set; }
        public Dictionary<string, string> Images { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, object> TextFields { get; set; } = new Dictionary<string, object>();
        public Dictionary<string, decimal> Prices { get; set; } = new Dictionary<string, decimal>();
        public Dictionary<string, decimal> Stock { get; set; } = new Dictionary<string, decimal>();
        public Dictionary<string, string> Locations { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, AddInventoryProduct_Link> Links { get; set; } = new Dictionary<string, AddInventoryProduct_Link>();
        public Dictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }

    public class AddInventoryProductResponse : BaseLinkerResponse
    {
        public string ProductId { get; set; }
    }

    public class AddInventoryProduct_Link
    {
        public int ProductId { get; set; }
        public int VariantIdOptional { get; set; }
    }

    public class AddInventoryResponse : BaseLinkerResponse
    {
    }

    public class AddInventoryWarehouseParameters
    {
    }

    public class AddInventoryWarehouseResponse : BaseLinkerResponse
    {
    }

    public class AddInvoiceParameters
    {
        public int OrderId { get; set; }
        public int SeriesId { get; set; }
    }

    public class AddInvoiceResponse : BaseLinkerResponse
    {
        public int InvoiceId { get; set; }
    }

    public class AddOrderInvoiceFileParameters
    {
        public int InvoiceId { get; set; }
        public string File { get; set; }
        public string ExternalInvoiceNumber { get; set; }
    }

    public class AddOrderInvoiceFileResponse : BaseLinkerResponse
    {
    }

    public class AddOrderParameters
    {
    }

    public class AddOrderProductParameters
    {
    }

    public class AddOrderProductResponse : BaseLinkerResponse
    {
    }

    public class AddOrderResponse : BaseLinkerResponse
    {
    }

    public class AddProductParameters
    {
        public string StorageId { get; set; }
        public string ProductId { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public int? Quantity { get; set; }
        public decimal? PriceBrutto { get; set; }
        public decimal? PriceWholesaleNetto { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? Weight { get; set; }
        public string Description { get; set; }
        public string ManName { get; set; }
        public string CategoryId { get; set; }
        public List<string> Images { get; set; }
        public List<AddProduct_Feature> Features { get; set; }
    }

    public class AddProductResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public string ProductId { get; set; }
    }

    public class AddProductVariantParameters
    {
        public string StorageId { get; set; }
        public string ProductId { get; set; }
        public string VariantId { get; set; }
        public string Name { get; set; }
        public decimal? PriceBrutto { get; set; }
        public int? Quantity { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
    }

    public class AddProductVariantResponse : BaseLinkerResponse
    {
    }

    public class AddProduct_Feature
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class DeleteCategoryParameters
    {
    }

    public class DeleteCategoryResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryCategoryParameters
    {
    }

    public class DeleteInventoryCategoryResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryManufacturerParameters
    {
    }

    public class DeleteInventoryManufacturerResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryParameters
    {
    }

    public class DeleteInventoryPriceGroupParameters
    {
    }

    public class DeleteInventoryPriceGroupResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryProductParameters
    {
    }

    public class DeleteInventoryProductResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryResponse : BaseLinkerResponse
    {
    }

    public class DeleteInventoryWarehouseParameters
    {
    }

    public class DeleteInventoryWarehouseResponse : BaseLinkerResponse
    {
    }

    public class DeleteOrderProductParameters
    {
    }

    public class DeleteOrderProductResponse : BaseLinkerResponse
    {
    }

    public class DeleteProductParameters
    {
    }

    public class DeleteProductResponse : BaseLinkerResponse
    {
    }

    public class DeleteProductVariantParameters
    {
    }

    public class DeleteProductVariantResponse : BaseLinkerResponse
    {
    }

    public class GetCategoriesParameters
    {
        public string StorageId { get; set; }
    }

    public class GetCategoriesResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public List<GetCategories_Category> Categories { get; set; }
    }

    public class GetCategories_Category
    {
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
    }

    public class GetExternalStorageCategoriesParameters
    {
        public string StorageId { get; set; }
    }

    public class GetExternalStorageCategoriesResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public List<GetExternalStorageCategories_Category> Categories { get; set; }
    }

    public class GetExternalStorageCategories_Category
    {
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
    }

    public class GetExternalStorageProductsDataParameters
    {
        public string StorageId { get; set; }
        public List<string> Products { get; set; }
    }

    public class GetExternalStorageProductsDataResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public Dictionary<string, GetExternalStorageProductsData_Product> Products { get; set; }
    }

    public class GetExternalStorageProductsData_Product
    {
        public string ProductId { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal PriceBrutto { get; set; }
        public decimal PriceWholesaleNetto { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Weight { get; set; }
        public string Description { get; set; }
        public string ManName { get; set; }
        public string CategoryId { get; set; }
        public List<string> Images { get; set; }
        public List<GetExternalStorageProductsData_Variant> Variants { get; set; }
    }

    public class GetExternalStorageProductsData_Variant
    {
        public string VariantId { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
    }

    public class GetExternalStorageProductsListParameters
    {
        public string StorageId { get; set; }
        public string FilterEan { get; set; }
        public string FilterSku { get; set; }
        public string FilterName { get; set; }
        public int? Page { get; set; }
    }

    public class GetExternalStorageProductsListResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public List<GetExternalStorageProductsList_Product> Products { get; set; }
    }

    public class GetExternalStorageProductsList_Product
    {
        public string ProductId { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
    }

    public class GetExternalStorageProductsPricesParameters
    {
    }

    public class GetExternalStorageProductsPricesResponse : BaseLinkerResponse
    {
    }

    public class GetExternalStorageProductsQuantityParameters
    {
    }

    public class GetExternalStorageProductsQuantityResponse : BaseLinkerResponse
    {
    }

    public class GetExternalStoragesListResponse : BaseLinkerResponse
    {
        public List<GetExternalStoragesList_Storage> Storages { get; set; }
    }

    public class GetExternalStoragesList_Storage
    {
        public string StorageId { get; set; }
        public string Name { get; set; }
    }

    public class GetInventoriesResponse : BaseLinkerResponse
    {
        public List<GetInventories_Inventory> Inventories { get; set; }
    }

    public class GetInventories_Inventory
    {
        public int InventoryId { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public List<string> Warehouses { get; set; }
    }

    public class GetInventoryAvailableTextFieldKeysParameters
    {
    }

    public class GetInventoryAvailableTextFieldKeysResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryCategoriesParameters
    {
        public int? InventoryId { get; set; }
    }

    public class GetInventoryCategoriesResponse : BaseLinkerResponse
    {
        public List<GetInventoryCategories_Category> Categories { get; set; }
    }

    public class GetInventoryCategories_Category
    {
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
    }

    public class GetInventoryExtraFieldsResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryIntegrationsParameters
    {
    }

    public class GetInventoryIntegrationsResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryManufacturersResponse : BaseLinkerResponse
    {
        public List<GetInventoryManufacturers_Manufacturer> Manufacturers { get; set; }
    }

    public class GetInventoryManufacturers_Manufacturer
    {
        public int ManufacturerId { get; set; }
        public string Name { get; set; }
    }

    public class GetInventoryPriceGroupsResponse : BaseLinkerResponse
    {
        public List<GetInventoryPriceGroups_PriceGroup> PriceGroups { get; set; }
    }

    public class GetInventoryPriceGroups_PriceGroup
    {
        public int PriceGroupId { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }

    public class GetInventoryProductLogsParameters
    {
    }

    public class GetInventoryProductLogsResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryProductsDataParameters
    {
        public int InventoryId { get; set; }
        public List<string> Products { get; set; }
    }

    public class GetInventoryProductsDataResponse : BaseLinkerResponse
    {
        public Dictionary<string, GetInventoryProductsData_Product> Products { get; set; }
    }

    public class GetInventoryProductsData_Link
    {
        public int ProductId { get; set; }
        public int VariantId { get; set; }
    }

    public class GetInventoryProductsData_Product
    {
        public string Ean { get; set; }
        public string Sku { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Weight { get; set; }
        public string CategoryId { get; set; }
        public int ManufacturerId { get; set; }
        public Dictionary<string, string> Images { get; set; }
        public Dictionary<string, object> TextFields { get; set; }
        public Dictionary<string, decimal> Prices { get; set; }
        public Dictionary<string, decimal> Stock { get; set; }
        public Dictionary<string, string> Locations { get; set; }
        public Dictionary<string, GetInventoryProductsData_Link> Links { get; set; }
        public Dictionary<string, object> AdditionalProperties { get; set; }
        public Dictionary<string, GetInventoryProductsData_Variant> Variants { get; set; }
    }

    public class GetInventoryProductsData_Variant
    {
        public string Name { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
        public Dictionary<string, string> Stock { get; set; }
    }

    public class GetInventoryProductsListParameters
    {
        public int InventoryId { get; set; }
        public string FilterEan { get; set; }
        public string FilterSku { get; set; }
        public string FilterName { get; set; }
        public int? Page { get; set; }
    }

    public class GetInventoryProductsListResponse : BaseLinkerResponse
    {
        public Dictionary<string, GetInventoryProductsList_Product> Products { get; set; }
    }

    public class GetInventoryProductsList_Product
    {
        public int Id { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
    }

    public class GetInventoryProductsPricesParameters
    {
    }

    public class GetInventoryProductsPricesResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryProductsStockParameters
    {
    }

    public class GetInventoryProductsStockResponse : BaseLinkerResponse
    {
    }

    public class GetInventoryWarehousesResponse : BaseLinkerResponse
    {
        public List<GetInventoryWarehouses_Warehouse> Warehouses { get; set; }
    }

    public class GetInventoryWarehouses_Warehouse
    {
        public string WarehouseType { get; set; }
        public int WarehouseId { get; set; }
        public string Name { get; set; }
        public bool StockEdition { get; set; }
    }

    public class GetInvoicesParameters
    {
        public int? OrderId { get; set; }
    }

    public class GetInvoicesResponse : BaseLinkerResponse
    {
        public List<GetInvoices_Invoice> Invoices { get; set; }
    }

    public class GetInvoices_Invoice
    {
        public int InvoiceId { get; set; }
    }

    public class GetJournalListParameters
    {
        public long LastLogId { get; set; }
        public List<GetJournalList_LogType> LogsTypes { get; set; }
    }

    public class GetJournalListResponse : BaseLinkerResponse
    {
        public List<GetJournalList_Log> Logs { get; set; }
    }

    public class GetJournalList_Log
    {
        public long LogId { get; set; }
        public GetJournalList_LogType LogType { get; set; }
        public int OrderId { get; set; }
    }

    public class GetNewReceiptsParameters
    {
    }

    public class GetNewReceiptsResponse : BaseLinkerResponse
    {
    }

    public class GetOrderExtraFieldsResponse : BaseLinkerResponse
    {
    }

    public class GetOrderPaymentsHistoryParameters
    {
    }

    public class GetOrderPaymentsHistoryResponse : BaseLinkerResponse
    {
    }

    public class GetOrderSourcesResponse : BaseLinkerResponse
    {
    }

    public class GetOrderStatusListResponse : BaseLinkerResponse
    {
        public List<GetOrderStatusList_Status> Statuses { get; set; }
    }

    public class GetOrderStatusList_Status
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string NameForCustomer { get; set; }
    }

    public class GetOrderTransactionDetailsParameters
    {
    }

    public class GetOrderTransactionDetailsResponse : BaseLinkerResponse
    {
    }

    public class GetOrdersByEmailParameters
    {
    }

    public class GetOrdersByEmailResponse : BaseLinkerResponse
    {
    }

    public class GetOrdersByPhoneParameters
    {
    }

    public class GetOrdersByPhoneResponse : BaseLinkerResponse
    {
    }

    public class GetOrdersParameters
    {
        public int? OrderId { get; set; }
        public int? DateConfirmedFrom { get; set; }
        public int? DateFrom { get; set; }
    }

    public class GetOrdersResponse : BaseLinkerResponse
    {
        public List<GetOrders_Order> Orders { get; set; }
    }

    public class GetOrders_Order
    {
        public int OrderId { get; set; }
        public string ExternalOrderId { get; set; }
        public int OrderStatusId { get; set; }
        public int DateAdd { get; set; }
        public int DateConfirmed { get; set; }
        public string UserLogin { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string AdminComments { get; set; }
        public string Currency { get; set; }
        public string PaymentMethod { get; set; }
        public decimal PaymentDone { get; set; }
        public string DeliveryMethod { get; set; }
        public decimal DeliveryPrice { get; set; }
        public string InvoiceFullname { get; set; }
        public string InvoiceCompany { get; set; }
        public string InvoiceNip { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoicePostcode { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCountry { get; set; }
        public string InvoiceCountryCode { get; set; }
        public bool WantInvoice { get; set; }
        public List<GetOrders_Product> Products { get; set; }
    }

    public class GetOrders_Product
    {
        public string Storage { get; set; }
        public int StorageId { get; set; }
        public int OrderProductId { get; set; }
        public string ProductId { get; set; }
        public string VariantId { get; set; }
        public string Name { get; set; }
        public string Attributes { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
        public int WarehouseId { get; set; }
        public decimal PriceBrutto { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Weight { get; set; }
        public decimal Quantity { get; set; }
    }

    public class GetProductsDataParameters
    {
        public string StorageId { get; set; }
        public List<string> Products { get; set; }
    }

    public class GetProductsDataResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public Dictionary<string, GetProductsData_Product> Products { get; set; }
    }

    public class GetProductsData_Product
    {
        public string ProductId { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal PriceBrutto { get; set; }
        public decimal PriceWholesaleNetto { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Weight { get; set; }
        public string Description { get; set; }
        public string ManName { get; set; }
        public string CategoryId { get; set; }
        public List<string> Images { get; set; }
        public Dictionary<string, string> Features { get; set; }
        public List<GetProductsData_Variant> Variants { get; set; }
    }

    public class GetProductsData_Variant
    {
        public int VariantId { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public string Sku { get; set; }
        public string Ean { get; set; }
    }

    public class GetProductsListParameters
    {
        public string StorageId { get; set; }
        public string FilterEan { get; set; }
        public string FilterSku { get; set; }
        public string FilterName { get; set; }
        public int? Page { get; set; }
    }

    public class GetProductsListResponse : BaseLinkerResponse
    {
        public string StorageId { get; set; }
        public List<GetProductsList_Product> Products { get; set; }
    }

    public class GetProductsList_Product
    {
        public string ProductId { get; set; }
        public string Ean { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
    }

    public class GetProductsPricesParameters
    {
    }

    public class GetProductsPricesResponse : BaseLinkerResponse
    {
    }

    public class GetProductsQuantityParameters
    {
    }

    public class GetProductsQuantityResponse : BaseLinkerResponse
    {
    }

    public class GetReceiptParameters
    {
    }

    public class GetReceiptResponse : BaseLinkerResponse
    {
    }

    public class GetSeriesResponse : BaseLinkerResponse
    {
        public List<GetSeries_Series> Series { get; set; }
    }

    public class GetSeries_Series
    {
        public int Id { get; set; }
        public string Type { get; set; }
    }

    public class GetStoragesListResponse : BaseLinkerResponse
    {
        public List<GetStoragesList_Storage> Storages { get; set; }
    }

    public class GetStoragesList_Storage
    {
        public string StorageId { get; set; }
        public string Name { get; set; }
    }

    public class RunProductMacroTriggerParameters
    {
    }

    public class RunProductMacroTriggerResponse : BaseLinkerResponse
    {
    }

    public class SetOrderFieldsParameters
    {
    }

    public class SetOrderFieldsResponse : BaseLinkerResponse
    {
    }

    public class SetOrderPaymentParameters
    {
    }

    public class SetOrderPaymentResponse : BaseLinkerResponse
    {
    }

    public class SetOrderProductFieldsParameters
    {
    }

    public class SetOrderProductFieldsResponse : BaseLinkerResponse
    {
    }

    public class SetOrderReceiptParameters
    {
    }

    public class SetOrderReceiptResponse : BaseLinkerResponse
    {
    }

    public class SetOrderStatusParameters
    {
    }

    public class SetOrderStatusResponse : BaseLinkerResponse
    {
    }

    public class SetOrderStatusesParameters
    {
    }

    public class SetOrderStatusesResponse : BaseLinkerResponse
    {
    }

    public class UpdateExternalStorageProductsQuantityParameters
    {
        public string StorageId { get; set; }
        public List<UpdateExternalStorageProductsQuantity_Product> Products { get; set; }
    }

    public class UpdateExternalStorageProductsQuantityResponse : BaseLinkerResponse
    {
    }

    public class UpdateExternalStorageProductsQuantity_Product
    {
        public string ProductId { get; set; }
        public string VariantId { get; set; }
        public int Quantity { get; set; }
    }

    public class UpdateInventoryProductsPricesParameters
    {
    }

    public class UpdateInventoryProductsPricesResponse : BaseLinkerResponse
    {
    }

    public class UpdateInventoryProductsStockParameters
    {
    }

    public class UpdateInventoryProductsStockResponse : BaseLinkerResponse
    {
    }

    public class UpdateProductsPricesParameters
    {
    }

    public class UpdateProductsPricesResponse : BaseLinkerResponse
    {
    }

    public class UpdateProductsQuantityParameters
    {
        public string StorageId { get; set; }
        public List<UpdateProductsQuantity_Product> Products { get; set; }
    }

    public class UpdateProductsQuantityResponse : BaseLinkerResponse
    {
    }

    public class UpdateProductsQuantity_Product
    {
        public string ProductId { get; set; }
        public int VariantId { get; set; }
        public int Quantity { get; set; }
    }

    /// <summary>The journal's event types (getJournalList logs_types), sent as their numbers.</summary>
    public enum GetJournalList_LogType
    {
        ORDER_CREATED = 1
    }
}
