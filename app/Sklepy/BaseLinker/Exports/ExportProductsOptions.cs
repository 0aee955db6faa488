/*
 * Settings for one product export. Storage decides which exporter runs, and the Update flags
 * choose which fields are written.
 */
using Sklepy.BaseLinker.ProductMatching;
using System;
using BaseClasses.Database;

namespace Sklepy.BaseLinker.Exports
{
    public class ExportProductsOptions
    {
        /// <summary>
        /// Magazyn gdzie mają trafić produkty - nowy lub ten pobrany przez SHTAPI.
        /// </summary>
        public Storage Storage { get; set; }
        public bool UpdateQuantities { get; set; }
        public IProductMatchStrategy MatchStrategy { get; set; }
        public int IdMagazynu { get; set; }
        public bool UpdateNames { get; set; }
        public bool UpdateSalesPrices { get; set; }
        public bool UpdatePurchasePrices { get; set; }
        /// <summary>
        /// Images are updated unless a caller turns this off, while every other flag starts false.
        /// </summary>
        public bool UpdateImages { get; set; } = true;
        public bool UpdateAllCategories { get; set; }
        /// <summary>
        /// Both callbacks default to no-op lambdas, so exporters can invoke them without a null
        /// check.
        /// </summary>
        internal Action<MessageReportedEventArgs> OnMessageReported { get; set; } = e => { };
        internal Action<ItemProcessedEventArgs> OnTowarProcessed { get; set; } = e => { };
    }
}
