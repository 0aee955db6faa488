/*
 * Creates BaseLinker API clients wrapped in throttling decorators and stores the per-minute
 * connection limit in the user's virtual registry. All four client kinds share one static
 * semaphore, so the limit covers every call made through these clients in the process, whichever
 * API area it targets. The semaphore reads the saved limit once, when the type is first used.
 */
using Dalbeno.BaseLinker.Client;
using Registry;
using System;

namespace Sklepy.BaseLinker.Throttling
{
    public class BaseLinkerClientFactory
    {
        /// <summary>
        /// Built on first use of the class, so a limit saved later through SaveConnectionsPerMinute
        /// only applies after the process restarts.
        /// </summary>
        private static readonly TimeSpanSemaphore Semaphore = CreateSemaphore();

        public static void SaveConnectionsPerMinute(int connectionsPerMinute)
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                registry.SetInt("BL_ConnectionsPerMinute", connectionsPerMinute);
            }
        }

        public static int GetConnectionsPerMinute()
        {
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // Defaults to 100 when no value has been saved.
                return registry.GetInt("BL_ConnectionsPerMinute", 100);
            }
        }

        public static IOrders CreateOrdersClient(BaseLinkerOptions options)
        {
            return new OrdersThrottlingDecorator(BaseLinkerClient.Orders(options), Semaphore);
        }

        public static IWarehouse CreateWarehouseClient(BaseLinkerOptions options)
        {
            return new WarehouseThrottlingDecorator(BaseLinkerClient.Warehouse(options), Semaphore);
        }

        public static IProductCatalog CreateProductCatalog(BaseLinkerOptions options)
        {
            return new ProductCatalogThrottlingDecorator(BaseLinkerClient.ProductCatalog(options), Semaphore);
        }

        public static IExternalStorages CreateExternalStorages(BaseLinkerOptions options)
        {
            return new ExternalStoragesThrottlingDecorator(BaseLinkerClient.ExternalStorages(options), Semaphore);
        }

        private static TimeSpanSemaphore CreateSemaphore()
        {
            // Keeps a margin below the configured rate: 90% of the limit, rounded down, per 55
            // seconds. For example, the default 100 gives 90 per 55 seconds.
            return new TimeSpanSemaphore(
                (int)Math.Floor(GetConnectionsPerMinute() * 0.9),
                TimeSpan.FromSeconds(55));
        }
    }
}
