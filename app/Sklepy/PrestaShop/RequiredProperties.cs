/*
 * Holds ProductModel property selectors under the name required, including the nested association
 * lists for combinations and stock availability.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop
{
    public class RequiredProperties
    {
        /// <summary>
        /// Stored as expression trees, so the member path of each selector, such as
        /// x.Associations.Combinations, can be inspected and not only invoked.
        /// </summary>
        public static Expression<Func<ProductModel, object>>[] Product =
        {
            x => x.Id,
            x => x.Name,
            x => x.Ean13,
            x => x.Reference,
            x => x.DescriptionShort,
            x => x.ManufacturerName,
            x => x.Weight,
            x => x.GrossPrice,
            x => x.WholesalePrice,
            x => x.DateUpd,
            x => x.IdTaxRulesGroup,
            x => x.IdCategoryDefault,
            x => x.IdCategoryDefault,
            x => x.State,
            x => x.Associations.Combinations,
            x => x.Associations.StockAvailables
        };
    }
}
