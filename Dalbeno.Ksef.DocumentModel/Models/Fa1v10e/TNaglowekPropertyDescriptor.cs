/*
 * Makes SystemInfo in the header read-only and leaves every other property's read-only state to
 * the base descriptor.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TNaglowekPropertyDescriptor : PropertyDescriptor<TNaglowek>
    {
        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            if (propertyName == "SystemInfo")
            {
                return true;
            }
		
            return base.IsReadOnly(propertyName, propertyOwner);
        }
    }
}
