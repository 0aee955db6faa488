/*
 * Tallies an export run: callers bump the product and stock counters and append errors, and the
 * processed totals are derived from both, so an item that failed still counts as processed.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop
{
    public class ExportReport
    {
        private readonly List<ExportError> _productErrors;
        private readonly List<ExportError> _stockErrors;

        public int ProductsAddedCounter { get; set; }
        public int ProductsUpdatedCounter { get; set; }
        public int ProductsUnchangedCounter { get; set; }
        /// <summary>
        /// Errors count as processed: 3 added, 2 updated, 5 unchanged and 1 error give 11.
        /// </summary>
        public int ProductsProcessed => ProductsAddedCounter + ProductsUpdatedCounter + ProductsUnchangedCounter + _productErrors.Count;

        public int StocksUpdatedCounter { get; set; }
        public int StocksUnchangedCounter { get; set; }
        public int StocksProcessed => StocksUpdatedCounter + StocksUnchangedCounter + _stockErrors.Count;

        /// <summary>
        /// Each read copies the list into a new array, so adding to the returned array does not
        /// change the report.
        /// </summary>
        public ExportError[] ProductErrors => _productErrors.ToArray();
        public ExportError[] StockErrors => _stockErrors.ToArray();

        public ExportReport()
        {
            _productErrors = new List<ExportError>();
            _stockErrors = new List<ExportError>();
        }

        public void AddProductError(ExportError error)
        {
            _productErrors.Add(error);
        }

        public void AddStockError(ExportError error)
        {
            _stockErrors.Add(error);
        }
    }
}
