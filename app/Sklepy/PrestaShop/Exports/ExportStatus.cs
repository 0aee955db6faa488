/*
 * Tracks one export run with a locked running flag, per-run counters in an ExportReport and a
 * progress Message. Callers start with SetRunning, then set TotalCount, report each item through
 * the Report* methods and finish with SetCompleted or SetFailed. Error reports that carry an
 * exception are also written to the error file, under a lock shared by every instance.
 */
using System;

namespace Sklepy.PrestaShop.Exports
{
    public class ExportStatus
    {
        private bool m_IsRunning;

        /// <summary>
        /// This is the denominator of the progress message. SetRunning resets it to 0, so it has to
        /// be set after the run starts.
        /// </summary>
        public int TotalCount { get; internal set; }

        public bool IsRunning
        {
            get
            {
                lock (m_IsRunningLock)
                {
                    return m_IsRunning;
                }
            }
            internal set
            {
                lock (m_IsRunningLock)
                {
                    m_IsRunning = value;
                }
            }
        }

        public string Message { get; internal set; }
        public ExportReport Report { get; internal set; }

        private readonly object m_IsRunningLock = new object();
        /// <summary>
        /// Static, so error-file writes from every ExportStatus instance are serialized, not only
        /// those of one run.
        /// </summary>
        private static readonly object m_ErrorFileLock = new object();

        public ExportStatus()
        {
            Report = new ExportReport();
        }

        public void SetRunning()
        {
            lock (m_IsRunningLock)
            {
                // The check and the set happen under one lock, and the nested lock in IsRunning
                // re-enters as Monitor allows. Two concurrent callers therefore cannot both start;
                // the second gets InvalidOperationException.
                if (IsRunning)
                {
                    throw new InvalidOperationException("Export is already running.");
                }
                IsRunning = true;
                Message = "Trwa eksport danych...";
                TotalCount = 0;
                // A new report per run keeps a previous run's counters from carrying over.
                Report = new ExportReport();
            }
        }

        public void SetCompleted()
        {
            lock (m_IsRunningLock)
            {
                // Report is left in place so the finished run's counters stay readable.
                IsRunning = false;
                Message = "Zakończono eksport danych.";
            }
        }

        public void SetFailed()
        {
            lock (m_IsRunningLock)
            {
                IsRunning = false;
                Message = "Eksport danych zakończony niepowodzeniem.";
            }
        }

        public void ReportProductUpdated()
        {
            Report.ProductsUpdatedCounter++;
            SetProductsProcessedMessage();
        }

        public void ReportProductsUpdated(int productsCount)
        {
            Report.ProductsUpdatedCounter += productsCount;
            SetProductsProcessedMessage();
        }

        public void ReportProductAdded()
        {
            Report.ProductsAddedCounter++;
            SetProductsProcessedMessage();
        }

        public void ReportProductUnchanged()
        {
            Report.ProductsUnchangedCounter++;
            SetProductsProcessedMessage();
        }

        public void ReportProductError(string message, Exception exception = null, int? dalbenoId = null, int? prestaShopId = null)
        {
            // message must not be null, since Trim is called on it. Example: " Brak ceny " becomes
            // "Brak ceny."; a message already ending in a period is left as is.
            message = message.Trim();
            if (!message.EndsWith("."))
            {
                message += ".";
            }
            if (exception != null)
            {
                message = GetMessage(message, exception);

                // A null ID prints as empty, e.g. "[ID=5, PrestaShopId=] Błąd. [Timeout]:"
                // followed by the full exception text on the next line.
                var info = $"[ID={dalbenoId}, PrestaShopId={prestaShopId}] {message}:{Environment.NewLine}{exception}";
                lock (m_ErrorFileLock)
                {
                    BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(info);
                }
            }
            // The error is recorded in the report whether or not an exception was given; only the
            // file write depends on it.
            Report.AddProductError(new ExportError()
            {
                Message = message,
                Id = dalbenoId,
                PrestaShopId = prestaShopId
            });
            SetProductsProcessedMessage();
        }

        public void ReportStockUpdated()
        {
            Report.StocksUpdatedCounter++;
            SetStocksProcessedMessage();
        }

        public void ReportStocksUpdated(int stocksCount)
        {
            Report.StocksUpdatedCounter += stocksCount;
            SetStocksProcessedMessage();
        }

        public void ReportStockUnchanged()
        {
            Report.StocksUnchangedCounter++;
            SetStocksProcessedMessage();
        }

        public void ReportStockError(string message, Exception exception = null, int? dalbenoId = null, int? prestaShopId = null)
        {
            message = message.Trim();
            if (!message.EndsWith("."))
            {
                message += ".";
            }
            if (exception != null)
            {
                // Same normalization and file logging as ReportProductError, but the error goes to
                // the stock list and the stock progress text.
                message = GetMessage(message, exception);

                var info = $"[ID={dalbenoId}, PrestaShopId={prestaShopId}] {message}:{Environment.NewLine}{exception}";
                lock (m_ErrorFileLock)
                {
                    BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(info);
                }
            }
            Report.AddStockError(new ExportError()
            {
                Message = message,
                Id = dalbenoId,
                PrestaShopId = prestaShopId
            });
            SetStocksProcessedMessage();
        }

        private static string GetMessage(string message, Exception exception)
        {
            // A failed request adds its method, URL, status code and the connector settings
            // serialized to JSON. Any other exception adds only its Message, e.g. "Błąd." becomes
            // "Błąd. [Timeout]".
            if (exception is Dalbeno.PrestaShop.Client.ApiClient.RequestFailedException requestFailedException)
            {
                var method = requestFailedException.HttpMethod;
                var url = requestFailedException.Url;
                var status = requestFailedException.StatusCode;

                var settings = Newtonsoft.Json.JsonConvert.SerializeObject(PrestaShopConnector.GetSettings());

                return $"{message} [Request failed: {method} {url}. Status: {status}. Settings: {settings}]";
            }

            return message + " [" + exception.Message + "]";
        }

        public ExportResult GetExportResult()
        {
            // The result holds the Report reference itself. SetRunning assigns a new ExportReport,
            // so an earlier result keeps the old run's counters.
            return new ExportResult()
            {
                Report = Report,
            };
        }

        private void SetProductsProcessedMessage()
        {
            // Shows Report.ProductsProcessed against TotalCount, e.g. "(12/40)".
            Message = $"Eksport towarów ({Report.ProductsProcessed}/{TotalCount})";
        }

        private void SetStocksProcessedMessage()
        {
            Message = $"Eksport stanów ({Report.ProductsProcessed}/{TotalCount})";
        }
    }
}
