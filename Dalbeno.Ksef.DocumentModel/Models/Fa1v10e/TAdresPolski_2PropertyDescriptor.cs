/*
 * Hides every TAdresPolski_2 property and its validation errors from display.
 * TAdres_2PropertyDescriptor still reads its labels and rules.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TAdresPolski_2PropertyDescriptor : PropertyDescriptor<TAdresPolski_2>
    {
        public override bool IsVisible(string propertyName)
        {
            return false;
        }

        public override bool IsValidationErrorVisible(string propertyName)
        {
            return false;
        }
    }
}
