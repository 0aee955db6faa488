/*
 * Describes one failed export item by an optional local ID, an optional PrestaShop ID and a
 * message.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop
{
    public class ExportError
    {
        public int? Id { get; set; }
        public int? PrestaShopId { get; set; }
        public string Message { get; set; }
    }
}
