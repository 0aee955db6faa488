/*
 * Presents the third party's role through RolaEx while hiding Rola and RolaInna, and reuses the
 * label and value descriptions of Rola for it. OpisRoli is read-only unless RolaEx is Inna and is
 * required exactly in that case, the same condition the Podmiot3 validator enforces.
 */
using System.Linq.Expressions;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaPodmiot3PropertyDescriptor : PropertyDescriptor<FakturaPodmiot3>
    {
        public override string Description(string propertyName)
        {
            if (propertyName == "RolaEx")
            {
                return base.Description("Rola");
            }
            return base.Description(propertyName);
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            // Any RolaEx other than Inna locks OpisRoli, so it can be typed only once Inna is
            // picked.
            if (propertyName == "OpisRoli")
                return GetPropertyValue(propertyOwner, (FakturaPodmiot3 x) => x.RolaEx) != TRolaPodmiotu3Ex.Inna;

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "OpisRoli")
                return GetPropertyValue(propertyOwner, (FakturaPodmiot3 x) => x.RolaEx) == TRolaPodmiotu3Ex.Inna;

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override bool IsVisible(string propertyName)
        {
            if (propertyName == "Rola" || propertyName == "RolaInna")
                return false;

            return base.IsVisible(propertyName);
        }

        public override EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            if (propertyName == "RolaEx")
            {
                // Each RolaEx entry i takes the description of Rola entry i. The loop therefore
                // relies on both enums holding their shared values in the same order, and on
                // RolaEx having no more entries than Rola.
                var orgEnumValues = base.EnumValues("Rola", propertyOwner);
                var enumValues = base.EnumValues(propertyName, propertyOwner);

                for (int i = 0; i < enumValues.Length; i++)
                {
                    enumValues[i].Description = orgEnumValues[i].Description;
                }

                return enumValues;
            }

            return base.EnumValues(propertyName, propertyOwner);
        }
    }
}
