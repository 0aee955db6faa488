/*
 * Wraps the product catalog client so that every catalog operation waits on a TimeSpanSemaphore
 * before reaching the inner implementation. That covers price groups, warehouses, inventories,
 * categories, manufacturers, products, stock, prices, logs and macro triggers. Each method follows
 * one pattern: capture the arguments in a lambda, let Run take a slot and honour the time window,
 * call the inner client, and release the slot. The response then goes to ResponseHandler.Handle
 * outside the throttled section, and the same response object is returned to the caller. The class
 * keeps no state beyond the two references set in the constructor, so concurrency and rate limits
 * come entirely from the semaphore.
 */
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Imports;

namespace Sklepy.BaseLinker.Throttling
{
    /// <summary>
    /// Implements IProductCatalog so it can replace the inner client wherever that interface is
    /// expected. A member added to the interface needs a matching wrapper here that goes through
    /// m_Semaphore.Run, or that call is not throttled.
    /// </summary>
    public class ProductCatalogThrottlingDecorator : IProductCatalog
    {
        /// <summary>
        /// The wrapped client; no method here calls it outside the semaphore.
        /// </summary>
        private readonly IProductCatalog m_Implementation;
        private readonly TimeSpanSemaphore m_Semaphore;

        /// <summary>
        /// Neither argument is checked for null. A null implementation or semaphore shows up only
        /// as an exception on the first call.
        /// </summary>
        public ProductCatalogThrottlingDecorator(
            IProductCatalog implementation,
            TimeSpanSemaphore semaphore)
        {
            m_Implementation = implementation;
            m_Semaphore = semaphore;
        }

        public AddInventoryPriceGroupResponse AddInventoryPriceGroup(AddInventoryPriceGroupParameters parameters)
        {
            // The lambda captures parameters, so the inner client reads the object when the slot
            // is granted, which can be after a wait of up to the reset span. If another thread
            // changes the object meanwhile, the inner client receives the changed values.
            var response = m_Semaphore.Run(() => m_Implementation.AddInventoryPriceGroup(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryPriceGroupResponse DeleteInventoryPriceGroup(DeleteInventoryPriceGroupParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventoryPriceGroup(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// Parameterless calls like this one still take a slot and count toward the same window as
        /// every other call, since Run does not distinguish between methods.
        /// </summary>
        public GetInventoryPriceGroupsResponse GetInventoryPriceGroups()
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryPriceGroups());
            ResponseHandler.Handle(response);
            return response;
        }

        public AddInventoryWarehouseResponse AddInventoryWarehouse(AddInventoryWarehouseParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.AddInventoryWarehouse(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryWarehouseResponse DeleteInventoryWarehouse(DeleteInventoryWarehouseParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventoryWarehouse(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryWarehousesResponse GetInventoryWarehouses()
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryWarehouses());
            ResponseHandler.Handle(response);
            return response;
        }

        public AddInventoryResponse AddInventory(AddInventoryParameters parameters)
        {
            // Run logs the caller name AddInventory here, so each log entry can be matched to the
            // catalog operation behind it.
            var response = m_Semaphore.Run(() => m_Implementation.AddInventory(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryResponse DeleteInventory(DeleteInventoryParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventory(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoriesResponse GetInventories()
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventories());
            ResponseHandler.Handle(response);
            return response;
        }

        public AddInventoryCategoryResponse AddInventoryCategory(AddInventoryCategoryParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.AddInventoryCategory(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryCategoryResponse DeleteInventoryCategory(DeleteInventoryCategoryParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventoryCategory(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryCategoriesResponse GetInventoryCategories(GetInventoryCategoriesParameters parameters)
        {
            // No CancellationToken is passed, so Run uses CancellationToken.None. This call
            // therefore waits for a slot and for the window with no way to abandon it.
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryCategories(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public AddInventoryManufacturerResponse AddInventoryManufacturer(AddInventoryManufacturerParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.AddInventoryManufacturer(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryManufacturerResponse DeleteInventoryManufacturer(DeleteInventoryManufacturerParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventoryManufacturer(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryManufacturersResponse GetInventoryManufacturers()
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryManufacturers());
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryExtraFieldsResponse GetInventoryExtraFields()
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryExtraFields());
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryIntegrationsResponse GetInventoryIntegrations(GetInventoryIntegrationsParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryIntegrations(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryAvailableTextFieldKeysResponse GetInventoryAvailableTextFieldKeys(GetInventoryAvailableTextFieldKeysParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryAvailableTextFieldKeys(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public AddInventoryProductResponse AddInventoryProduct(AddInventoryProductParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.AddInventoryProduct(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteInventoryProductResponse DeleteInventoryProduct(DeleteInventoryProductParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.DeleteInventoryProduct(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryProductsDataResponse GetInventoryProductsData(GetInventoryProductsDataParameters parameters)
        {
            // Handle runs after the slot is released, so a slow handler does not hold up other
            // throttled calls, but it can run at the same time as them.
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryProductsData(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryProductsListResponse GetInventoryProductsList(GetInventoryProductsListParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryProductsList(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryProductsStockResponse GetInventoryProductsStock(GetInventoryProductsStockParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryProductsStock(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public UpdateInventoryProductsStockResponse UpdateInventoryProductsStock(UpdateInventoryProductsStockParameters parameters)
        {
            // If the inner call throws, the slot is still released and the current time is
            // recorded. A failed call therefore counts against the window just like a successful
            // one.
            var response = m_Semaphore.Run(() => m_Implementation.UpdateInventoryProductsStock(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryProductsPricesResponse GetInventoryProductsPrices(GetInventoryProductsPricesParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryProductsPrices(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public UpdateInventoryProductsPricesResponse UpdateInventoryProductsPrices(UpdateInventoryProductsPricesParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.UpdateInventoryProductsPrices(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetInventoryProductLogsResponse GetInventoryProductLogs(GetInventoryProductLogsParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetInventoryProductLogs(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public RunProductMacroTriggerResponse RunProductMacroTrigger(RunProductMacroTriggerParameters parameters)
        {
            // The response is returned only if Handle completes without throwing.
            var response = m_Semaphore.Run(() => m_Implementation.RunProductMacroTrigger(parameters));
            ResponseHandler.Handle(response);
            return response;
        }
    }
}
