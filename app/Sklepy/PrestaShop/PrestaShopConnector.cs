/*
 * Entry point for PrestaShop sync: Create configures process-wide networking, builds one API
 * client and shares it between an importer and an exporter, each backed by its own repositories.
 * The import methods write the connector's event raisers into the options object before
 * delegating, so per-item progress from the importer surfaces as the three public events. Export
 * is delegated as is, and its progress is read through ExportStatus. Settings come from
 * GetSettings, which the static GetCarrierNames also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop;
using Dalbeno.PrestaShop.Client.ApiClient;
using Sklepy.PrestaShop.DataAccess;
using Sklepy.PrestaShop.Exports;
using PrestaShopExporter = Sklepy.PrestaShop.Exports.PrestaShopExporter;
using Sklepy.PrestaShop.Imports;

namespace Sklepy.PrestaShop
{
    public class PrestaShopConnector
    {
        private static readonly object _errorInfoLock = new object();
        private readonly PrestaShopImporter m_importer;
        private readonly PrestaShopExporter m_Exporter;
        public PrestaShopClient PrestaShopClient { get; private set; }

        public event EventHandler<ItemProcessedEventArgs> ImportKontrahentaProcessed;

        public event EventHandler<ItemProcessedEventArgs> ImportZamowieniaProcessed;

        public event EventHandler<ItemProcessedEventArgs> ImportTowaruProcessed;

        /// <summary>
        /// Passes the exporter's current status message through; no status is kept here.
        /// </summary>
        public string ExportStatus => m_Exporter.Status.Message;

        private PrestaShopConnector(PrestaShopClient client, PrestaShopImporter importer, PrestaShopExporter exporter)
        {
            this.PrestaShopClient = client;
            this.m_importer = importer;
            this.m_Exporter = exporter;
        }

        public static PrestaShopConnector Create(UstawieniaPrestaShop settings)
        {
            // Networking is set before the client is built; the static ServicePointManager
            // settings affect every HTTP call in the process, not only this connector.
            SetSecurityProtocol();
            // The limit follows the larger parallelism setting: 4 downloads and 8 uploads give 8
            // connections per host.
            SetDefaultConnectionLimit(Math.Max(settings.ParallelDownloads, settings.ParallelUploads));

            var client = GetClient(settings);
            var orderRepository = new ZamowieniePrestaShopRepository();
            var customerRepository = new KontrahentRepository();
            // This one product repository instance is shared by the importer and the exporter.
            var productRepository = new TowarRepository();
            var partnerRepository = new PodmiotRepository();
            var orderStatusRepository = new StatusyZamowienRepository();

            var importer = new PrestaShopImporter(
                client,
                orderRepository,
                customerRepository,
                productRepository,
                partnerRepository,
                orderStatusRepository,
                settings
            );

            var exporter = new PrestaShopExporter(
                client,
                productRepository,
                settings
            );

            return new PrestaShopConnector(client, importer, exporter);
        }

        public static UstawieniaPrestaShop GetSettings()
        {
            // With no stored value, the settings fall back to a new default object instead of
            // null.
            var data = UstawieniaHelper.GetLargeStringValue("PrestaShop");
            if (!string.IsNullOrEmpty(data))
            {
                return UstawieniaPrestaShop.FromXml(PENHelper.D(data));
            }
            return new UstawieniaPrestaShop();
        }

        /// <summary>
        /// Builds its own client from the stored settings, independent of any connector, and
        /// returns the names of carriers not marked deleted.
        /// </summary>
        public static List<string> GetCarrierNames()
        {
            var client = GetClient(GetSettings());

            return client.Carriers.Search("display=full&filter[deleted]=[0]")
                .Select(carrier => carrier.Name)
                .ToList();
        }

        public ImportResult TestConnection()
        {
            try
            {
                // A null ID list is treated as no connection and turned into an exception, which
                // the catch below turns into a failed result like any other error.
                if (PrestaShopClient.Orders.GetIdList() == null)
                {
                    throw new ApplicationException("Brak połączenia ze sklepem.");
                }
                return new ImportResult();
            }
            catch (Exception exception)
            {
                return new ImportResult { Exception = exception };
            }
        }

        public ImportResult ImportOrders(ImportOrdersOptions options)
        {
            // This overwrites any callbacks already on the caller's options object and binds them
            // to this connector's events.
            options.OnImportKontrahentaProcessed = OnImportKontrahentaProcessed;
            options.OnImportTowaruProcessed = OnImportTowaruProcessed;
            options.OnImportZamowieniaProcessed = OnImportZamowieniaProcessed;

            return m_importer.ImportOrders(options);
        }

        public ImportResult ImportCustomers(ImportCustomersOptions options)
        {
            options.OnImportKontrahentaProcessed = OnImportKontrahentaProcessed;
            return m_importer.ImportCustomers(options);
        }

        public ImportResult ImportProducts(ImportProductsOptions options)
        {
            options.OnImportTowaruProcessed = OnImportTowaruProcessed;
            return m_importer.ImportProducts(options);
        }

        public Task<ExportResult> ExportProducts(ExportProductsOptions options)
        {
            return m_Exporter.ExportProducts(options);
        }


        /// <summary>
        /// Because these raisers are protected virtual, subclasses can override them; with no
        /// subscribers, the null-conditional call does nothing.
        /// </summary>
        protected virtual void OnImportKontrahentaProcessed(ItemProcessedEventArgs e)
        {
            ImportKontrahentaProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportZamowieniaProcessed(ItemProcessedEventArgs e)
        {
            ImportZamowieniaProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportTowaruProcessed(ItemProcessedEventArgs e)
        {
            ImportTowaruProcessed?.Invoke(this, e);
        }

        private static PrestaShopClient GetClient(UstawieniaPrestaShop settings)
        {
            // Requests time out after two minutes, DownloadChunkSize sets both the search
            // parameter chunk size and the default page size, and a null ApiUrl throws at Trim.
            return new PrestaShopClient(new PrestaShopClientOptions()
            {
                ApiUrl = settings.ApiUrl.Trim(),
                ApiKey = settings.ApiKey,
                Timeout = TimeSpan.FromMinutes(2),
                MaxParallelSearchRequests = settings.ParallelDownloads,
                SearchRequestParametersChunkSize = settings.DownloadChunkSize,
                DefaultSearchPageSize = settings.DownloadChunkSize,
                ParallelExecutionMode = ParallelExecutionMode.ForceParallelism
            });
        }

        private static void SetSecurityProtocol()
        {
            try
            {
                // Enables TLS 1.0 and 1.2 together; if the runtime rejects this combination with
                // NotSupportedException, the error is logged and only TLS 1.0 is kept.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
        }

        private static void SetDefaultConnectionLimit(int limit)
        {
            // Applies to service points created after this assignment, which is why Create sets it
            // before building the client.
            ServicePointManager.DefaultConnectionLimit = limit;
        }
    }
}
