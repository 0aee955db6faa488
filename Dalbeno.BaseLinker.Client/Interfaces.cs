// Written from its callers in app/Sklepy: the maker's BaseLinker client library is not in the first commit.
namespace Dalbeno.BaseLinker.Client
{
    /// <summary>The BaseLinker API methods of one group; each call is one POST of the method and its parameters.</summary>
    public interface IOrders
    {
        GetJournalListResponse GetJournalList(GetJournalListParameters parameters);
        AddOrderResponse AddOrder(AddOrderParameters parameters);
        GetOrderSourcesResponse GetOrderSources();
        GetOrderExtraFieldsResponse GetOrderExtraFields();
        GetOrdersResponse GetOrders(GetOrdersParameters parameters);
        GetOrderTransactionDetailsResponse GetOrderTransactionDetails(GetOrderTransactionDetailsParameters parameters);
        GetOrdersByEmailResponse GetOrdersByEmail(GetOrdersByEmailParameters parameters);
        GetOrdersByPhoneResponse GetOrdersByPhone(GetOrdersByPhoneParameters parameters);
        AddInvoiceResponse AddInvoice(AddInvoiceParameters parameters);
        GetInvoicesResponse GetInvoices(GetInvoicesParameters parameters);
        GetSeriesResponse GetSeries();
        GetOrderStatusListResponse GetOrderStatusList();
        GetOrderPaymentsHistoryResponse GetOrderPaymentsHistory(GetOrderPaymentsHistoryParameters parameters);
        GetNewReceiptsResponse GetNewReceipts(GetNewReceiptsParameters parameters);
        GetReceiptResponse GetReceipt(GetReceiptParameters parameters);
        SetOrderFieldsResponse SetOrderFields(SetOrderFieldsParameters parameters);
        AddOrderProductResponse AddOrderProduct(AddOrderProductParameters parameters);
        SetOrderProductFieldsResponse SetOrderProductFields(SetOrderProductFieldsParameters parameters);
        DeleteOrderProductResponse DeleteOrderProduct(DeleteOrderProductParameters parameters);
        SetOrderPaymentResponse SetOrderPayment(SetOrderPaymentParameters parameters);
        SetOrderStatusResponse SetOrderStatus(SetOrderStatusParameters parameters);
        SetOrderStatusesResponse SetOrderStatuses(SetOrderStatusesParameters parameters);
        SetOrderReceiptResponse SetOrderReceipt(SetOrderReceiptParameters parameters);
        AddOrderInvoiceFileResponse AddOrderInvoiceFile(AddOrderInvoiceFileParameters parameters);
    }

    /// <summary>The BaseLinker API methods of one group; each call is one POST of the method and its parameters.</summary>
    public interface IWarehouse
    {
        GetStoragesListResponse GetStoragesList();
        AddCategoryResponse AddCategory(AddCategoryParameters parameters);
        AddProductResponse AddProduct(AddProductParameters parameters);
        AddProductVariantResponse AddProductVariant(AddProductVariantParameters parameters);
        DeleteCategoryResponse DeleteCategory(DeleteCategoryParameters parameters);
        DeleteProductResponse DeleteProduct(DeleteProductParameters parameters);
        DeleteProductVariantResponse DeleteProductVariant(DeleteProductVariantParameters parameters);
        GetCategoriesResponse GetCategories(GetCategoriesParameters parameters);
        GetProductsDataResponse GetProductsData(GetProductsDataParameters parameters);
        GetProductsListResponse GetProductsList(GetProductsListParameters parameters);
        GetProductsQuantityResponse GetProductsQuantity(GetProductsQuantityParameters parameters);
        GetProductsPricesResponse GetProductsPrices(GetProductsPricesParameters parameters);
        UpdateProductsQuantityResponse UpdateProductsQuantity(UpdateProductsQuantityParameters parameters);
        UpdateProductsPricesResponse UpdateProductsPrices(UpdateProductsPricesParameters parameters);
    }

    /// <summary>The BaseLinker API methods of one group; each call is one POST of the method and its parameters.</summary>
    public interface IProductCatalog
    {
        AddInventoryPriceGroupResponse AddInventoryPriceGroup(AddInventoryPriceGroupParameters parameters);
        DeleteInventoryPriceGroupResponse DeleteInventoryPriceGroup(DeleteInventoryPriceGroupParameters parameters);
        GetInventoryPriceGroupsResponse GetInventoryPriceGroups();
        AddInventoryWarehouseResponse AddInventoryWarehouse(AddInventoryWarehouseParameters parameters);
        DeleteInventoryWarehouseResponse DeleteInventoryWarehouse(DeleteInventoryWarehouseParameters parameters);
        GetInventoryWarehousesResponse GetInventoryWarehouses();
        AddInventoryResponse AddInventory(AddInventoryParameters parameters);
        DeleteInventoryResponse DeleteInventory(DeleteInventoryParameters parameters);
        GetInventoriesResponse GetInventories();
        AddInventoryCategoryResponse AddInventoryCategory(AddInventoryCategoryParameters parameters);
        DeleteInventoryCategoryResponse DeleteInventoryCategory(DeleteInventoryCategoryParameters parameters);
        GetInventoryCategoriesResponse GetInventoryCategories(GetInventoryCategoriesParameters parameters);
        AddInventoryManufacturerResponse AddInventoryManufacturer(AddInventoryManufacturerParameters parameters);
        DeleteInventoryManufacturerResponse DeleteInventoryManufacturer(DeleteInventoryManufacturerParameters parameters);
        GetInventoryManufacturersResponse GetInventoryManufacturers();
        GetInventoryExtraFieldsResponse GetInventoryExtraFields();
        GetInventoryIntegrationsResponse GetInventoryIntegrations(GetInventoryIntegrationsParameters parameters);
        GetInventoryAvailableTextFieldKeysResponse GetInventoryAvailableTextFieldKeys(GetInventoryAvailableTextFieldKeysParameters parameters);
        AddInventoryProductResponse AddInventoryProduct(AddInventoryProductParameters parameters);
        DeleteInventoryProductResponse DeleteInventoryProduct(DeleteInventoryProductParameters parameters);
        GetInventoryProductsDataResponse GetInventoryProductsData(GetInventoryProductsDataParameters parameters);
        GetInventoryProductsListResponse GetInventoryProductsList(GetInventoryProductsListParameters parameters);
        GetInventoryProductsStockResponse GetInventoryProductsStock(GetInventoryProductsStockParameters parameters);
        UpdateInventoryProductsStockResponse UpdateInventoryProductsStock(UpdateInventoryProductsStockParameters parameters);
        GetInventoryProductsPricesResponse GetInventoryProductsPrices(GetInventoryProductsPricesParameters parameters);
        UpdateInventoryProductsPricesResponse UpdateInventoryProductsPrices(UpdateInventoryProductsPricesParameters parameters);
        GetInventoryProductLogsResponse GetInventoryProductLogs(GetInventoryProductLogsParameters parameters);
        RunProductMacroTriggerResponse RunProductMacroTrigger(RunProductMacroTriggerParameters parameters);
    }

    /// <summary>The BaseLinker API methods of one group; each call is one POST of the method and its parameters.</summary>
    public interface IExternalStorages
    {
        GetExternalStoragesListResponse GetExternalStoragesList();
        GetExternalStorageCategoriesResponse GetExternalStorageCategories(GetExternalStorageCategoriesParameters parameters);
        GetExternalStorageProductsDataResponse GetExternalStorageProductsData(GetExternalStorageProductsDataParameters parameters);
        GetExternalStorageProductsListResponse GetExternalStorageProductsList(GetExternalStorageProductsListParameters parameters);
        GetExternalStorageProductsQuantityResponse GetExternalStorageProductsQuantity(GetExternalStorageProductsQuantityParameters parameters);
        GetExternalStorageProductsPricesResponse GetExternalStorageProductsPrices(GetExternalStorageProductsPricesParameters parameters);
        UpdateExternalStorageProductsQuantityResponse UpdateExternalStorageProductsQuantity(UpdateExternalStorageProductsQuantityParameters parameters);
    }
}
