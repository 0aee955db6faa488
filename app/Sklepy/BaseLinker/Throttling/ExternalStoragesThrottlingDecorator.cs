/*
 * Sends every external-storage call through a rate-limiting semaphore before returning the
 * response from the wrapped client. Each method wraps the inner call in a lambda and hands it to
 * TimeSpanSemaphore.Run. Run waits for a free slot and for the time window to pass, runs the call,
 * and releases the slot. ResponseHandler.Handle receives the response only after the slot has been
 * released. Callers depend only on IExternalStorages, so this wrapper can stand in for the inner
 * client.
 */
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Imports;

namespace Sklepy.BaseLinker.Throttling
{
    public class ExternalStoragesThrottlingDecorator : IExternalStorages
    {
        /// <summary>
        /// The client that does the real work; every call reaches it only from inside
        /// m_Semaphore.Run.
        /// </summary>
        private readonly IExternalStorages m_Implementation;
        /// <summary>
        /// Supplied by the caller, so one instance given to several decorators makes them share a
        /// single call budget.
        /// </summary>
        private readonly TimeSpanSemaphore m_Semaphore;

        public ExternalStoragesThrottlingDecorator(
            IExternalStorages implementation,
            TimeSpanSemaphore semaphore)
        {
            m_Implementation = implementation;
            m_Semaphore = semaphore;
        }

        public GetExternalStoragesListResponse GetExternalStoragesList()
        {

            // Run gets this method's name through CallerMemberName, so the log lines read
            // GetExternalStoragesList rather than the lambda's name.
            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStoragesList());
            ResponseHandler.Handle(response);
            return response;
        }

        public GetExternalStorageCategoriesResponse GetExternalStorageCategories(GetExternalStorageCategoriesParameters parameters)
        {

            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStorageCategories(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetExternalStorageProductsDataResponse GetExternalStorageProductsData(GetExternalStorageProductsDataParameters parameters)
        {

            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStorageProductsData(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetExternalStorageProductsListResponse GetExternalStorageProductsList(GetExternalStorageProductsListParameters parameters)
        {
            // If the inner call throws, Run still releases its slot in its finally block. The
            // exception then reaches the caller without Handle being called.
            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStorageProductsList(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetExternalStorageProductsQuantityResponse GetExternalStorageProductsQuantity(GetExternalStorageProductsQuantityParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStorageProductsQuantity(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public GetExternalStorageProductsPricesResponse GetExternalStorageProductsPrices(GetExternalStorageProductsPricesParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.GetExternalStorageProductsPrices(parameters));
            ResponseHandler.Handle(response);
            return response;
        }

        public UpdateExternalStorageProductsQuantityResponse UpdateExternalStorageProductsQuantity(UpdateExternalStorageProductsQuantityParameters parameters)
        {
            var response = m_Semaphore.Run(() => m_Implementation.UpdateExternalStorageProductsQuantity(parameters));
            ResponseHandler.Handle(response);
            return response;
        }
    }
}
