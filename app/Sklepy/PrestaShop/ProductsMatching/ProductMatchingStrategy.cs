/*
 * Maps a ProductMatching value to a new strategy instance that shares the given PrestaShop client
 * and repository; each call creates a fresh object. Four values are supported: name, EAN,
 * reference-to-code and reference-to-symbol. Any other value, including an undefined number cast
 * to the enum, throws NotSupportedException with that value in the message.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using Sklepy.PrestaShop.DataAccess;
using System;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal static class ProductMatchingStrategy
    {
        public static IProductMatchingStrategy CreateProductMatchingStrategy(
            this ProductMatching productMatching,
            PrestaShopClient prestaShopClient,
            TowarRepository towarRepository)
        {
            switch (productMatching)
            {
                case ProductMatching.NameToName:
                    return new NameToNameProductMatchingStrategy(prestaShopClient, towarRepository);
                case ProductMatching.EanToEan:
                    return new EanToEanProductMatchingStrategy(prestaShopClient, towarRepository);
                case ProductMatching.ReferenceToCode:
                    return new ReferenceToCodeProductMatchingStrategy(prestaShopClient, towarRepository);
                case ProductMatching.ReferenceToSymbol:
                    return new ReferenceToSymbolProductMatchingStrategy(prestaShopClient, towarRepository);
                default:
                    throw new NotSupportedException($"Not supported {nameof(ProductMatching)}: {productMatching}");
            }
        }
    }
}
