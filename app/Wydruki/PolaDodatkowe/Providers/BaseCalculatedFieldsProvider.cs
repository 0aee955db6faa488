using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe.Providers
{
    /// <summary>
    /// The provider of a print model with no custom fields of its own: it gives no calculated
    /// fields, so a template bound to the plain model keeps none from before.
    /// </summary>
    public class BaseCalculatedFieldsProvider : CalculatedFieldsProvider<BaseDataModel>
    {
    }
}
