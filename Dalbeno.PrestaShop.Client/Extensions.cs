// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Dalbeno.PrestaShop.Client.Extensions
{
    public static class ProducModelExtensions
    {
        /// <summary>The product's name in the language it was read in, or null.</summary>
        public static string Name(this ProductModel product) => product?.Name?.Language?.Text;
    }
}

namespace Dalbeno.PrestaShop.Client.Helpers
{
    public static class ModelExtensions
    {
        /// <summary>A deep copy, made through the model's XML.</summary>
        public static ProductModel Clone(this ProductModel product) =>
            XmlMapper.Read<ProductModel>(XmlMapper.Write(product, "product", wire: false));
    }
}
