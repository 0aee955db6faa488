/*
 * Builds a snapshot of PrestaShop catalog data for requested products and combinations, plus any
 * products updated within an optional date window. Create fetches in two concurrent rounds: first
 * products and combinations, then the stock records, option values and option groups those results
 * point to. Each round is joined with Task.WaitAll before later code reads the locals it fills. It
 * then loads open orders, sums their row quantities into reservations, and splits products, stocks
 * and reservations into maps for simple products and for combinations, which go into the two
 * contexts the provider exposes.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Sklepy.PrestaShop.Helpers;

namespace Sklepy.PrestaShop.Imports
{
    /// <summary>
    /// Holds the two contexts built by Create; the constructor only stores them.
    /// </summary>
    public class ProductsContextProvider
    {
        /// <summary>
        /// Filter value for order DeliveryDate: only orders whose delivery date equals this string
        /// count toward reservations.
        /// </summary>
        private const string EmptyDate = "0000-00-00 00:00:00";
        /// <summary>
        /// Orders whose CurrentState equals this value are excluded from reservations.
        /// </summary>
        private const int OrderStateCancelled = 6;
        public ProductsContext Products { get; private set; }
        public CombinationsContext Combinations { get; private set; }

        public ProductsContextProvider(
            ProductsContext products,
            CombinationsContext combinations
        )
        {
            Products = products;
            Combinations = combinations;
        }

        /// <summary>
        /// Blocks the calling thread until every API request finishes; if a task throws,
        /// Task.WaitAll rethrows it wrapped in an AggregateException.
        /// </summary>
        public static ProductsContextProvider Create(
            PrestaShopClient prestaShop,
            DateTime? from,
            DateTime? to,
            List<int> productsToInclude,
            List<int> combinationsToInclude
        )
        {
            //fetch data from prestashop
            List<ProductModel> recentlyUpdatedProducts = null;
            // Each task below assigns its own locals, so no two tasks write the same variable.
            List<CombinationModel> recentlyUpdatedCombinations = null;
            List<ProductModel> includedSimpleProducts = null;
            List<CombinationModel> includedCombinations = null;
            List<ProductModel> includedCombinationProducts = null;
            Task.WaitAll(
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    // The date-window fetch runs only when both bounds are set; otherwise empty
                    // lists keep the later Union calls from receiving null.
                    if (from != null && to != null)
                    {
                        recentlyUpdatedProducts = prestaShop.Products
                            .With(p => p.DateUpd)
                            .Between(from.Value, to.Value)
                            .Display(RequiredProperties.Product)
                            .Paged()
                            .ToList();
                        // Picks combinations by parent product id, so updated products without
                        // combinations add nothing here.
                        recentlyUpdatedCombinations = prestaShop.Combinations
                            .With(c => c.IdProduct)
                            .In(recentlyUpdatedProducts.Select(product => product.Id))
                            .ToList();
                    }
                    else
                    {
                        recentlyUpdatedProducts = new List<ProductModel>();
                        recentlyUpdatedCombinations = new List<CombinationModel>();
                    }
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    includedSimpleProducts = prestaShop.Products
                        .With(p => p.Id)
                        .In(productsToInclude)
                        .Display(RequiredProperties.Product)
                        .Paged()
                        .ToList();
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    includedCombinations = prestaShop.Combinations
                        .With(c => c.Id)
                        .In(combinationsToInclude)
                        .Paged()
                        .ToList();
                    // Must follow the combinations query because it needs their IdProduct values;
                    // Distinct asks once for a product that owns several requested combinations.
                    includedCombinationProducts = prestaShop.Products
                        .With(p => p.Id)
                        .In(includedCombinations.Select(c => c.IdProduct).Distinct())
                        .Display(RequiredProperties.Product)
                        .Paged()
                        .ToList();
                })
            );

            //put data into dictionaries
            var simpleProducts = new Dictionary<int, ProductModel>();
            var productsWithCombinations = new Dictionary<int, ProductModel>();
            // Union drops duplicates only by the models' own equality, so the dictionaries below
            // also dedupe by id and keep the first copy seen, with date-window products ahead of
            // included ones.
            IEnumerable<ProductModel> allProducts = recentlyUpdatedProducts
                .Union(includedSimpleProducts)
                .Union(includedCombinationProducts);
            List<uint> stockIds = new List<uint>();
            foreach (var product in allProducts)
            {
                var productId = product.Id;
                // Products with combinations go to CombinationsContext, the rest to
                // ProductsContext.
                if (product.HasCombinations())
                {
                    if (!productsWithCombinations.ContainsKey(productId))
                        productsWithCombinations.Add(productId, product);
                }
                else
                {
                    if (!simpleProducts.ContainsKey(productId))
                        simpleProducts.Add(productId, product);
                }

                // A product with no stock associations yields an empty list and contributes no
                // stock ids.
                foreach (
                    var stockId in product.Associations?.StockAvailables?.StockAvailable
                        ?? new List<ProductModelAssociationsStockAvailablesStockAvailable>()
                )
                {
                    stockIds.Add(stockId.Id.AsUIntOrDefault());
                }
            }
            var combinations = new Dictionary<int, CombinationModel>();
            // Included combinations come first, so when both sets hold the same id the included
            // copy is the one kept.
            foreach (
                var combination in includedCombinations.Union(recentlyUpdatedCombinations)
            )
            {
                if (!combinations.ContainsKey(combination.Id))
                    combinations.Add(combination.Id, combination);
            }
            List<StockAvailableModel> stocks = null;
            List<ProductOptionValueModel> productOptionValues = null;
            List<ProductOptionModel> productOptions = null;
            Task.WaitAll(
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    stocks = prestaShop.StockAvailables
                        .With(s => s.Id)
                        .In(stockIds)
                        .ToList();
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    // Collects option value ids across all kept combinations; int.Parse throws on
                    // a non-numeric id, which fails this task and the WaitAll.
                    var pov = combinations.Values
                        .SelectMany(c =>
                            c.Associations.ProductOptionValues.ProductOptionValue.Select(
                                pov => int.Parse(pov.Id)
                            )
                        )
                        .Distinct()
                        .ToList();

                    productOptionValues = prestaShop.ProductOptionValues
                        .With(p => p.Id)
                        .In(pov)
                        .ToList();
                    // Group ids come from the fetched option values' IdAttributeGroup, so this
                    // query has to wait for the previous one.
                    var pog = productOptionValues
                        .Select(c => (int)c.IdAttributeGroup)
                        .Distinct()
                        .ToList();
                    productOptions = prestaShop.ProductOptions
                        .With(p => p.Id)
                        .In(pog)
                        .ToList();
                })
            );
            var simpleProductStocks = new Dictionary<int, StockAvailableModel>();
            var simpleProductCombinationStocks = new Dictionary<int, StockAvailableModel>();
            // Example: stock with IdProduct 12 and IdProductAttribute 0 or null lands in
            // simpleProductStocks[12]; one with IdProductAttribute 40 lands in
            // simpleProductCombinationStocks[40], keyed by combination rather than product.
            foreach (var stock in stocks)
            {
                if (stock.IdProductAttribute == 0 || stock.IdProductAttribute == null)
                {
                    if (!simpleProductStocks.ContainsKey(stock.IdProduct))
                        simpleProductStocks.Add(stock.IdProduct, stock);
                }
                else
                {
                    if (!simpleProductCombinationStocks.ContainsKey(stock.IdProductAttribute))
                        simpleProductCombinationStocks.Add(stock.IdProductAttribute, stock);
                }
            }

            // Rows from all matching orders are grouped by product and combination pair and their
            // quantities summed. Example: rows (product 5, combination 0, qty 2) and (5, 0, 3)
            // become one reservation of 5. Values that AsIntOrDefault cannot read are taken as its
            // default.
            var productReservations = prestaShop.Orders
                .With(o => o.DeliveryDate)
                .In(new[] { EmptyDate })
                .AndWith(o => o.CurrentState)
                .NotIn(new[] { (XmlUInt)OrderStateCancelled })
                .Paged()
                .ToList()
                .SelectMany(order => order.Associations.OrderRows.OrderRow)
                .Select(orderRow => new
                {
                    ProductId = orderRow.ProductId.Text.AsIntOrDefault(),
                    CombinationId = orderRow.ProductAttributeId.AsIntOrDefault(),
                    Quantity = orderRow.ProductQuantity.AsIntOrDefault()
                })
                .GroupBy(x => new { x.ProductId, x.CombinationId })
                .Select(group => new ProductReservation
                {
                    ProductId = group.Key.ProductId,
                    CombinationId = group.Key.CombinationId,
                    ReservedQuantity = group.Sum(x => x.Quantity)
                })
                .ToList();
            var simpleProductReservations = new Dictionary<int, ProductReservation>();
            var simpleProductCombinationReservations = new Dictionary<int, ProductReservation>();
            // A CombinationId of 0 means a product-level reservation keyed by product id; any
            // other value is keyed by combination id alone. Grouping already made pairs unique, so
            // the ContainsKey guards matter only when a combination id repeats under different
            // products.
            foreach (var productReservation in productReservations)
            {
                if (productReservation.CombinationId == 0)
                {
                    if (!simpleProductReservations.ContainsKey(productReservation.ProductId))
                        simpleProductReservations.Add(productReservation.ProductId, productReservation);
                }
                else
                {
                    if (
                        !simpleProductCombinationReservations.ContainsKey(
                            productReservation.CombinationId
                        )
                    )
                        simpleProductCombinationReservations.Add(
                            productReservation.CombinationId,
                            productReservation
                        );
                }
            }
            // Product-level stocks and reservations are keyed by product id whether or not the
            // product has combinations.
            var products = new ProductsContext(
                simpleProducts,
                simpleProductStocks,
                simpleProductReservations
            );
            var combn = new CombinationsContext(
                combinations,
                productsWithCombinations,
                productOptions,
                productOptionValues,
                simpleProductCombinationStocks,
                simpleProductCombinationReservations
            );
            // Callers read Products for simple items and Combinations for variants, each with its
            // matching stock and reservation maps.
            return new ProductsContextProvider(products, combn);
        }
    }
}
