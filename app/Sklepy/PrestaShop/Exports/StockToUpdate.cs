/*
 * Pairs a local material with a PrestaShop stock-available model as one item.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Exports
{
    public class StockToUpdate
    {
        public BaseClasses.Database.CMaterial Material { get; set; }
        public StockAvailableModel StockAvailable { get; set; }
    }
}
