/*
 * Marks each of the two row-value fields required only while the other is null. With both empty,
 * both show as required, and filling either one clears the flag on both.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaFaWierszeElementPropertyDescriptor : PropertyDescriptor<FakturaFaFaWiersze>
    {
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "WartoscWierszyFaktury1")
            {
                var secondValue = GetPropertyValue(propertyOwner, x => x.WartoscWierszyFaktury2);
                return secondValue == null;
            }
            if (propertyName == "WartoscWierszyFaktury2")
            {
                var firstValue = GetPropertyValue(propertyOwner, x => x.WartoscWierszyFaktury1);
                return firstValue == null;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }
    }
}
