/*
 * Reserved quantity for a product and combination pair, identified by their IDs.
 */
namespace Sklepy.PrestaShop
{
    internal class ProductReservation
    {
        public int ProductId { get; set; }
        public int CombinationId { get; set; }
        public int ReservedQuantity { get; set; }
    }
}
