/*
 * Declares an interchangeable rule for matching local CMaterial records with BaseLinker products.
 * Separate Match methods cover the local side and three BaseLinker sources (old storage, inventory
 * and external storage), each taking its own options type. GetMatchMode and GetMatchValue expose
 * which key a strategy uses and its value for an order product.
 */
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using Dalbeno.BaseLinker.Client;

namespace Sklepy.BaseLinker.ProductMatching
{
    public interface IProductMatchStrategy
    {
        DalbenoProductMatchResult MatchDalbenoProduct(DalbenoProductMatchOptions options);

        BaseLinkerProductMatchResult MatchBaseLinkerOldStorageProduct(BaseLinkerOldStorageProductMatchOptions options);

        BaseLinkerProductMatchResult MatchBaseLinkerInventoryProduct(BaseLinkerInventoryProductMatchOptions options);

        BaseLinkerProductMatchResult MatchBaseLinkerExternalStorageProduct(BaseLinkerExternalStorageProductMatchOptions options);

        CPowiazanyMaterial FindInlineProductAssociation(InlineProductAssociationFilter filter);

        /// <summary>
        /// The two SetSku overloads write the same key onto either an order position or a material,
        /// so each target stores one kind of key.
        /// </summary>
        void SetSku(string sku, CPozycjaZamowieniaBL target);

        void SetSku(string sku, BaseClasses.Database.CMaterial target);

        string GetSku(BaseClasses.Database.CMaterial towar);

        string GetMatchMode();

        string GetMatchValue(GetOrders_Product product);
    }
}
