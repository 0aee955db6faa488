/*
 * Hides every TAdresZagraniczny_2 property and its validation errors from display.
 * TAdres_2PropertyDescriptor still reads its rules.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TAdresZagraniczny_2PropertyDescriptor : PropertyDescriptor<TAdresZagraniczny_2>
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
