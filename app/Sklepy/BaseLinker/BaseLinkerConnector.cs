/*
 * Entry point for talking to BaseLinker. Create sets TLS 1.2, builds the connector and runs a
 * one-time storage migration. Each public operation opens a logger from the shared factory and
 * chooses an implementation by NewStorageMode: the BaseLinker mode uses importers and exporters
 * built on throttled API clients, and any other mode uses the old-storage implementations.
 * Progress and message callbacks are placed on the options object, so an importer or exporter
 * reports through the connector's protected On methods, and these raise the public events with the
 * connector as sender.
 */
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Exports;
using Sklepy.BaseLinker.Imports;
using Sklepy.BaseLinker.Throttling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Sklepy.BaseLinker
{
    public static class StorageMigration
    {
        /// <summary>
        /// Runs once per installation, guarded by the 'BL_StorageMigrationCompleted' setting. For
        /// each internal-inventory storage it rewrites the linked-material rows that still store
        /// the bare inventory id so that they store Storage.Id instead.
        /// </summary>
        public static void RunIfNeeded(BaseLinkerConnector connector)
        {
            using (var ustawienia = DependencyContainer.Resolve<IUstawienia>())
            {
                if (ustawienia.Instance.GetBool("BL_StorageMigrationCompleted", false))
                {
                    return;
                }

                // GetStorages opens its own logger and takes the storages lock. Storages without
                // an InventoryId are skipped, because rows cannot be matched to them.
                connector.GetStorages().Where(x => x.Type == StorageType.InternalInventory).ToList().ForEach(x =>
                {
                    if (!x.InventoryId.HasValue)
                    {
                        return;
                    }

                    int data = x.InventoryId.Value;

                    using (DatabaseLibraries.NavBDSklepBLPowiazaneMaterialy dsd = new DatabaseLibraries.NavBDSklepBLPowiazaneMaterialy())
                    {
                        // Lifts the page-size limit before all matching rows are read.
                        dsd.PageSize = int.MaxValue;

                        dsd.SetFilter($"BaseLinker_StorageId = '{data}'");

                        foreach (var item in dsd.AllDataRows())
                        {
                            CPowiazanyMaterial zamowienie = CPowiazanyMaterial.UtworzDokument(item);

                            // Storage.Id has the form 'inventoryId:type_warehouseId'. For example,
                            // rows holding '7' are rewritten to '7:bl_3' for inventory 7, type
                            // 'bl', warehouse 3.
                            zamowienie.BaseLinkerStorageId = x.Id;

                            CPowiazanyMaterial.WriteRow(zamowienie, item);
                        }

                        // Row changes are only written to the database here, after every row of
                        // this storage has been rewritten.
                        dsd.UpdateData();
                    }
                });

                // The flag is set only after every storage has been processed. An exception skips
                // this line, so the migration runs again on the next Create.
                ustawienia.Instance.SetBool("BL_StorageMigrationCompleted", true);
            }
        }
    }

    public class BaseLinkerConnector
    {
        private readonly UstawieniaBaseLinker m_Ustawienia;
        /// <summary>
        /// Static, so calls to GetStorages are serialized across all connector instances, including
        /// the call made by the migration.
        /// </summary>
        private static readonly object m_StoragesLock = new object();

        public event EventHandler<ItemProcessedEventArgs> EksportTowaruProcessed;
        public event EventHandler<ItemProcessedEventArgs> EksportStanuTowaruProcessed;
        public event EventHandler<ItemProcessedEventArgs> ImportKontrahentaProcessed;
        public event EventHandler<ItemProcessedEventArgs> ImportZamowieniaProcessed;
        public event EventHandler<ItemProcessedEventArgs> ImportTowaruProcessed;
        public event EventHandler<ItemProcessedEventArgs> ImportKategoriiTowaruProcessed;
        public event EventHandler<MessageReportedEventArgs> MessageReported;

        private BaseLinkerConnector(UstawieniaBaseLinker ustawienia)
        {
            m_Ustawienia = ustawienia;
        }
        
        public static BaseLinkerConnector Create(UstawieniaBaseLinker ustawienia)
        {
            // Assigning Tls12 replaces the process-wide protocol setting for every
            // ServicePointManager connection, not only BaseLinker ones.
            SetSecurityProtocol();

            var conn = new BaseLinkerConnector(ustawienia);

            // A failed migration is recorded and swallowed, so Create still returns a usable
            // connector.
            try
            {
                StorageMigration.RunIfNeeded(conn);
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }

            return conn;
        }

        public static UstawieniaBaseLinker GetSettings()
        {
            var xmlText = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("BaseLinker");

            if (!string.IsNullOrEmpty(xmlText))
            {
                // The stored text is passed through PENHelper.D before XML deserialization. If no
                // value is stored, default settings are returned.
                return SerializationHelper.FromXml<UstawieniaBaseLinker>(PENHelper.D(xmlText));
            }

            return new UstawieniaBaseLinker();
        }

        public ConnectionTestResult TestConnection()
        {
            // The logger's region name is this method's name, through CallerMemberName. The result
            // is returned before the using block ends, and then a root JSON logger writes its log
            // to the file.
            using (var logger = BaseLinkerLoggerFactory.Instance.Create())
            {
                // Only NewStorageMode.BaseLinker selects the new API path; every other value,
                // including unknown ones, falls to the old-storage importer.
                switch (m_Ustawienia.NewStorageMode)
                {
                    case NewStorageMode.BaseLinker:
                        return this.CreateBaseLinkerImporter(logger).TestConnection();
                    default:
                        return this.CreateOldStorageBaseLinkerImporter(logger).TestConnection();
                }
            }
        }

        public Storage[] GetStorages()
        {
            lock (m_StoragesLock)
            {
                using (var logger = BaseLinkerLoggerFactory.Instance.Create())
                {
                    switch (m_Ustawienia.NewStorageMode)
                    {
                        case NewStorageMode.BaseLinker:
                            return this.CreateBaseLinkerImporter(logger).GetStorages();
                        default:
                            return this.CreateOldStorageBaseLinkerImporter(logger).GetStorages();
                    }
                }
            }            
        }

        public ImportResult ImportOrders(OrdersImportOptions options)
        {
            using (var logger = BaseLinkerLoggerFactory.Instance.Create())
            {
                // Overwrites any callbacks the caller placed on options, so progress always
                // reaches this connector's events.
                options.OnImportZamowieniaProcessed = this.OnImportZamowieniaProcessed;
                options.OnMessageReported = this.OnMessageReported;

                switch (m_Ustawienia.NewStorageMode)
                {
                    case NewStorageMode.BaseLinker:
                        return this.CreateBaseLinkerImporter(logger).ImportOrders(options);
                    default:
                        return this.CreateOldStorageBaseLinkerImporter(logger).ImportOrders(options);
                }
            }                        
        }

        public ImportResult ImportProducts(ProductsImportOptions options)
        {
            using (var logger = BaseLinkerLoggerFactory.Instance.Create())
            {
                options.OnImportTowaruProcessed = this.OnImportTowaruProcessed;
                options.OnMessageReported = this.OnMessageReported;

                switch (m_Ustawienia.NewStorageMode)
                {
                    case NewStorageMode.BaseLinker:
                        return this.CreateBaseLinkerImporter(logger).ImportProducts(options);
                    default:
                        return this.CreateOldStorageBaseLinkerImporter(logger).ImportProducts(options);
                }
            }
        }

        public ExportResult ExportProducts(List<CMaterial> towary, ExportProductsOptions options)
        {
            using (var logger = BaseLinkerLoggerFactory.Instance.Create())
            {
                // Export progress is routed to EksportTowaruProcessed through OnTowarProcessed.
                options.OnTowarProcessed = this.OnTowarProcessed;
                options.OnMessageReported = this.OnMessageReported;

                switch (m_Ustawienia.NewStorageMode)
                {
                    case NewStorageMode.BaseLinker:
                        return this.CreateBaseLinkerExporter(logger).ExportProducts(towary, options);
                    default:
                        return this.CreateOldStorageExporter(logger).ExportProducts(towary, options);
                }
            }
        }

        /// <summary>
        /// Invoice export sets no callbacks; it only picks the exporter by storage mode.
        /// </summary>
        public ExportResult ExportInvoicePdf(ZamowienieBL zamowienie, string contentBase64, string invoiceNumber)
        {
            using (var logger = BaseLinkerLoggerFactory.Instance.Create())
            {
                switch (m_Ustawienia.NewStorageMode)
                {
                    case NewStorageMode.BaseLinker:
                        return this.CreateBaseLinkerExporter(logger).ExportInvoicePdf(zamowienie, contentBase64, invoiceNumber);
                    default:
                        return this.CreateOldStorageExporter(logger).ExportInvoicePdf(zamowienie, contentBase64, invoiceNumber);
                }
            }
        }

        /// <summary>
        /// Protected virtual, so a subclass can intercept progress before the event is raised. Each
        /// On method passes this connector as the sender.
        /// </summary>
        protected virtual void OnTowarProcessed(ItemProcessedEventArgs e)
        {
            this.EksportTowaruProcessed?.Invoke(this, e);
        }

        protected virtual void OnStanTowaruProcessed(ItemProcessedEventArgs e)
        {
            this.EksportStanuTowaruProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportKontrahentaProcessed(ItemProcessedEventArgs e)
        {
            this.ImportKontrahentaProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportZamowieniaProcessed(ItemProcessedEventArgs e)
        {
            this.ImportZamowieniaProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportTowaruProcessed(ItemProcessedEventArgs e)
        {
            this.ImportTowaruProcessed?.Invoke(this, e);
        }

        protected virtual void OnImportKategoriiTowaruProcessed(ItemProcessedEventArgs e)
        {
            this.ImportKategoriiTowaruProcessed?.Invoke(this, e);
        }

        protected virtual void OnMessageReported(MessageReportedEventArgs e)
        {
            this.MessageReported?.Invoke(this, e);
        }

        private OldStorageBaseLinkerImporter CreateOldStorageBaseLinkerImporter(IBLLogger logger)
        {
            return new OldStorageBaseLinkerImporter(this.m_Ustawienia, logger);
        }

        /// <summary>
        /// Every call builds new API clients, but they all share the factory's static throttling
        /// semaphore, so the request rate is limited across all of them.
        /// </summary>
        private BaseLinkerImporter CreateBaseLinkerImporter(IBLLogger logger)
        {
            var options = CreateOptions();

            return new BaseLinkerImporter(
                this.m_Ustawienia,
                logger,
                BaseLinkerClientFactory.CreateExternalStorages(options),
                BaseLinkerClientFactory.CreateProductCatalog(options),
                BaseLinkerClientFactory.CreateOrdersClient(options));
        }

        private BaseLinkerOptions CreateOptions()
        {
            // URL and token come from the settings held by this connector; the token is sent as
            // RbTokenType.
            return new BaseLinkerOptions
            {
                Uri = this.m_Ustawienia.ApiUrl,
                Token = this.m_Ustawienia.ApiKey,
                DeveloperId = "<developer-id>",
                AuthTokenType = AuthTokenType.RbTokenType
            };
        }

        /// <summary>
        /// The old-storage exporter receives only the settings; the logger argument is not passed
        /// on.
        /// </summary>
        private OldStorageBaseLinkerExporter CreateOldStorageExporter(IBLLogger logger)
        {
            return new OldStorageBaseLinkerExporter(this.m_Ustawienia);
        }

        private BaseLinkerExporter CreateBaseLinkerExporter(IBLLogger logger)
        {
            var options = CreateOptions();

            var storageExporter = new ExternalStorageExporter(
                logger,
                BaseLinkerClientFactory.CreateExternalStorages(options));
            var inventoryExporter = new InventoryExporter(
                logger,
                BaseLinkerClientFactory.CreateProductCatalog(options),
                m_Ustawienia);
            return new BaseLinkerExporter(logger, BaseLinkerClientFactory.CreateOrdersClient(options), storageExporter, inventoryExporter);
        }

        private static void SetSecurityProtocol()
        {
            try
            {
                // NotSupportedException is caught and logged, so an unsupported protocol does not
                // stop Create.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }
        }
    }
}
