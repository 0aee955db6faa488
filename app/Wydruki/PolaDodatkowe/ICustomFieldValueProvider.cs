using DevExpress.XtraReports.UI;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe
{
    /// <summary>
    /// Reads one custom field's value from a print model (for a list item, the item with the
    /// given product id).
    /// </summary>
    public interface ICustomFieldValueProvider
    {
        string FieldName { get; }

        object GetValue(IDodatkowePolaModel model, int? towarId);
    }

    /// <summary>
    /// Gives a print model's report the calculated fields of its custom fields
    /// (named by the model's CalculatedFieldsProviderAttribute).
    /// </summary>
    public interface ICalculatedFieldsProvider
    {
        CalculatedField[] GetCalculatedFields(bool includeHidden);
    }
}
