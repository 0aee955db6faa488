/*
 * Reads a named custom field directly from the model itself and ignores towarId, which only the
 * list-based provider uses to pick an item.
 */
using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe
{
    public class CustomFieldValueProvider: ICustomFieldValueProvider
    {
        private readonly string m_fieldName;
        
        public CustomFieldValueProvider(string fieldName)
        {
            m_fieldName = fieldName;
        }

        public string FieldName
        {
            get { return m_fieldName; }
        }

        public object GetValue(IDodatkowePolaModel model, int? towarId)
        {
            return model.PobierzWartoscPola(FieldName);
        }
    }
}
