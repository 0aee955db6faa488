/*
 * One failed import item; ImportResult.Add fills it in and records whether it should increase the
 * error counter.
 */
namespace Sklepy.PrestaShop
{
    public class ImportError
    {
        public int? Id { get; set; }
        public int? PrestaShopId { get; set; }
        public string Message { get; set; }
        public bool IncreaseErrorCounter { get; set; }
    }
}
