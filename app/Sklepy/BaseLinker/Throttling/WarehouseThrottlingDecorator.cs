/*
 * Implements IWarehouse as a pass-through over another IWarehouse. Each inner call runs inside a
 * lambda given to TimeSpanSemaphore.Run, and its result then goes to ResponseHandler.Handle before
 * being returned. The class has the same structure as OrdersThrottlingDecorator and holds only the
 * two injected references. Because the semaphore comes from the caller, passing one instance to
 * both decorators puts order and warehouse calls through the same semaphore.
 */
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Imports;

namespace Sklepy.BaseLinker.Throttling
{
    public class WarehouseThrottlingDecorator : IWarehouse
    {
        /// <summary>
        /// The inner client that receives every call unchanged; it is only ever invoked from within
        /// a Run lambda.
        /// </summary>
        private readonly IWarehouse m_WarehouseImplementation;
        /// <summary>
        /// Supplied by the caller and never replaced, so its sharing and lifetime are the caller's
        /// concern.
        /// </summary>
        private readonly TimeSpanSemaphore m_Semaphore;

        /// <summary>
        /// No null checks: a null semaphore fails on the first method call, and a null
        /// implementation fails when Run executes the lambda.
        /// </summary>
        public WarehouseThrottlingDecorator(IWarehouse warehouseImplementation, TimeSpanSemaphore semaphore)
        {
            m_WarehouseImplementation = warehouseImplementation;
            m_Semaphore = semaphore;
        }
        /// <summary>
        /// GetStoragesList takes no parameters, yet it still goes through Run and Handle like every
        /// other method.
        /// </summary>
        public GetStoragesListResponse GetStoragesList()
        {
            // Only the remote call runs inside Run.
            GetStoragesListResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetStoragesList();
            });
            ResponseHandler.Handle(response);
            return response;
        }
        /// <summary>
        /// Category writes (AddCategory, DeleteCategory) use the same wrapper as product reads; the
        /// class draws no distinction between reads and writes.
        /// </summary>
        public AddCategoryResponse AddCategory(AddCategoryParameters parameters)
        {
            AddCategoryResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.AddCategory(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// AddProduct and AddProductVariant are separate calls through Run. Creating a product with
        /// variants therefore goes through the semaphore once for the product and once per variant.
        /// </summary>
        public AddProductResponse AddProduct(AddProductParameters parameters)
        {
            AddProductResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.AddProduct(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public AddProductVariantResponse AddProductVariant(AddProductVariantParameters parameters)
        {
            AddProductVariantResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.AddProductVariant(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteCategoryResponse DeleteCategory(DeleteCategoryParameters parameters)
        {
            DeleteCategoryResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.DeleteCategory(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// Deletions get no special handling here. If the inner client returns a failure, only
        /// Handle sees it before the response is returned to the caller.
        /// </summary>
        public DeleteProductResponse DeleteProduct(DeleteProductParameters parameters)
        {
            DeleteProductResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.DeleteProduct(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public DeleteProductVariantResponse DeleteProductVariant(DeleteProductVariantParameters parameters)
        {
            DeleteProductVariantResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.DeleteProductVariant(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public GetCategoriesResponse GetCategories(GetCategoriesParameters parameters)
        {
            GetCategoriesResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetCategories(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// The parameters object is captured by the lambda and forwarded as is; this class never
        /// inspects it or pages through results.
        /// </summary>
        public GetProductsDataResponse GetProductsData(GetProductsDataParameters parameters)
        {
            GetProductsDataResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetProductsData(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// GetProductsList is one call through Run per request. A caller walking many pages goes
        /// through the semaphore once per page.
        /// </summary>
        public GetProductsListResponse GetProductsList(GetProductsListParameters parameters)
        {
            GetProductsListResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetProductsList(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public GetProductsQuantityResponse GetProductsQuantity(GetProductsQuantityParameters parameters)
        {
            GetProductsQuantityResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetProductsQuantity(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        public GetProductsPricesResponse GetProductsPrices(GetProductsPricesParameters parameters)
        {
            GetProductsPricesResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.GetProductsPrices(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// Quantity updates are forwarded as one call, whatever number of products the parameters
        /// carry. Splitting a large update into chunks is up to the caller.
        /// </summary>
        public UpdateProductsQuantityResponse UpdateProductsQuantity(UpdateProductsQuantityParameters parameters)
        {
            UpdateProductsQuantityResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.UpdateProductsQuantity(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }

        /// <summary>
        /// Price updates follow the same order as quantity updates: Run first, then Handle, then
        /// the same response object is returned.
        /// </summary>
        public UpdateProductsPricesResponse UpdateProductsPrices(UpdateProductsPricesParameters parameters)
        {
            UpdateProductsPricesResponse response = m_Semaphore.Run(() =>
            {
                return m_WarehouseImplementation.UpdateProductsPrices(parameters);
            });
            ResponseHandler.Handle(response);
            return response;
        }
    }
}
