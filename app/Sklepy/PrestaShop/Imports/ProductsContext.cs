/*
 * Holds loaded products together with their stock records and reservations, both keyed by product
 * id. It computes each product's physical quantity by adding reserved units to the stock quantity.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Imports
{
    public class ProductsContext
    {
        // Private Data

        private readonly Dictionary<int, StockAvailableModel> m_StockAvailables;
        private readonly Dictionary<int, ProductReservation> m_ProductReservations;

        // Public Properties

        public List<ProductModel> Products { get; private set; }

        // Constructor

        internal ProductsContext(Dictionary<int, ProductModel> products, Dictionary<int, StockAvailableModel> stockAvailables, Dictionary<int, ProductReservation> productReservations)
        {
            Products = products.Values.ToList();

            m_StockAvailables = stockAvailables;
            m_ProductReservations = productReservations;
        }

        // Public Methods

        public StockAvailableModel GetStockAvailable(ProductModel product)
        {
            // A product without a stock record yields null.
            m_StockAvailables.TryGetValue((int)product.Id, out StockAvailableModel stockAvailable);

            return stockAvailable;
        }

        public decimal CalculatePhysicalQuantity(ProductModel product)
        {
            var stockAvailable = GetStockAvailable(product);
            // Unlike the combination version, a missing stock record returns 0 even when a
            // reservation exists.
            if (stockAvailable == null)
            {
                return 0;
            }

            XmlInt physicalQuantity = stockAvailable.Quantity;

            m_ProductReservations.TryGetValue((int)product.Id, out ProductReservation productReservation);
            if (productReservation == null)
            {
                return (int)physicalQuantity;
            }

            // For example, stock 3 with 4 reserved gives 7.
            return (int)physicalQuantity + productReservation.ReservedQuantity;
        }
    }
}
