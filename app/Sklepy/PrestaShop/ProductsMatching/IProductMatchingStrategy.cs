/*
 * Internal contract for matching local CMaterial records with PrestaShop products, with one method
 * for each direction. It adds accessors for the reference value and for the field used in
 * matching, whose name NameOfFieldToMatch gives.
 */
namespace Sklepy.PrestaShop.ProductsMatching
{
    internal interface IProductMatchingStrategy

    {
        DalbenoProductMatch MatchDalbenoProduct(MatchDalbenoProductOptions options);

        void SetReference(BaseClasses.Database.CMaterial target, string reference);

        string GetReference(BaseClasses.Database.CMaterial target);

        PrestaShopProductsMatch MatchPrestaShopProducts(MatchPrestaShopProductsOptions options);

        string GetValueOfFieldToMatch(BaseClasses.Database.CMaterial material);

        string NameOfFieldToMatch { get; }
    }
}
