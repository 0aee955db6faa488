/*
 * Lists the four field pairings for matching PrestaShop products; NameToName is the default value.
 */
namespace Sklepy.PrestaShop.ProductsMatching
{
    public enum ProductMatching
    {
        NameToName,
        EanToEan,
        ReferenceToCode,
        ReferenceToSymbol
    }
}
