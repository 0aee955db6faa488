/*
 * Holds the data needed to describe PrestaShop product combinations: the combinations themselves,
 * their parent products, option groups, option values, stock records and reservations. The caller
 * loads all of it and passes it to the internal constructor, and nothing is fetched here. Callers
 * walk Combinations and pass each item to the methods. Those methods resolve the parent product,
 * build a display name from the option values, find the stock record, and compute a physical
 * quantity that adds reserved units back to the stock quantity.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Imports
{
    public class CombinationsContext
    {
        // Private Data

        private readonly Dictionary<int, ProductModel> m_Products;
        private readonly List<ProductOptionModel> m_ProductOptions;
        private readonly List<ProductOptionValueModel> m_ProductOptionValues;
        private readonly Dictionary<int, StockAvailableModel> m_StockAvailables;
        private readonly Dictionary<int, ProductReservation> m_CombinationReservations;

        // Public Properties

        public List<CombinationModel> Combinations { get; private set; }

        // Constructor

        internal CombinationsContext(Dictionary<int, CombinationModel> combinations, Dictionary<int, ProductModel> combinationProducts, List<ProductOptionModel> productOptions, List<ProductOptionValueModel> productOptionValues, Dictionary<int, StockAvailableModel> stockAvailables, Dictionary<int, ProductReservation> reservations)
        {
            // Combinations is a list built from the dictionary values, while the other data stays
            // in dictionaries for lookup by id.
            Combinations = combinations.Values.ToList();

            m_Products = combinationProducts;
            m_ProductOptions = productOptions;
            m_ProductOptionValues = productOptionValues;
            m_StockAvailables = stockAvailables;
            m_CombinationReservations = reservations;
        }

        // Public Methods

        public ProductModel GetProduct(CombinationModel combination)
        {
            // A parent product that was not loaded leaves product null, so callers get null rather
            // than an exception.
            m_Products.TryGetValue((int)combination.IdProduct, out ProductModel product);

            return product;
        }

        public string GetCombinationName(CombinationModel combination)
        {
            var product = GetProduct(combination);

            // Option value ids arrive as strings in the associations and are parsed here, so a
            // non-numeric id throws FormatException.
            var valueIds = combination.Associations.ProductOptionValues.ProductOptionValue.Select(pov => int.Parse(pov.Id)).ToList();

            // Only the loaded values named by this combination are kept, in Position order, and
            // each is paired with the text of its attribute group. First throws if that group was
            // not loaded.
            var values = m_ProductOptionValues
                .Where(value => valueIds.Contains((int)value.Id))
                .OrderBy(value => (int)value.Position)
                .Select(value => new
                {
                    OptionName = value.Name.Language.Text,
                    OptionValue = m_ProductOptions.First(po => (int)po.Id == (int)value.IdAttributeGroup).Name.Language.Text
                })
                .ToList();

            // For example, two pairs give "A : B, C : D".
            var combinationName = string.Join(", ", values.Select(o => $"{o.OptionName} : {o.OptionValue}"));

            // GetProduct must find the parent here, because its name is read without a null check.
            return $"{product.Name.Language.Text} - {combinationName}";
        }

        public StockAvailableModel GetStockAvailable(CombinationModel combination)
        {
            // Stock records in this context are keyed by combination id, not product id.
            m_StockAvailables.TryGetValue((int)combination.Id, out StockAvailableModel stockAvailable);

            return stockAvailable;
        }

        public decimal CalculatePhysicalQuantity(CombinationModel combination)
        {
            var stockAvailable = GetStockAvailable(combination);
            // A missing stock record counts as 0, but any reservation is still added below.
            int physicalQuantity = stockAvailable != null ? (int)stockAvailable.Quantity : 0;

            m_CombinationReservations.TryGetValue((int)combination.Id, out ProductReservation productReservation);
            if (productReservation == null)
            {
                return physicalQuantity;
            }

            // For example, stock quantity 5 and 2 reserved give 7, and no stock record with 2
            // reserved gives 2.
            return physicalQuantity + productReservation.ReservedQuantity;
        }
    }
}
