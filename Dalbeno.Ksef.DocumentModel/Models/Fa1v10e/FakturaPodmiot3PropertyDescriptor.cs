/*
 * Supplies display metadata for FakturaPodmiot3, where the RolaEx enum is shown in place of the
 * hidden Rola and RolaInna properties and numbered phone fields are shown in place of Telefon.
 * Labels, maximum length, order and enum descriptions are redirected to the hidden source
 * properties. OpisRoli is editable and required only while RolaEx is Inna, which is the same
 * condition FakturaPodmiot3ElementValidator enforces.
 */
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaPodmiot3PropertyDescriptor : PropertyDescriptor<FakturaPodmiot3>
    {
        public override string Description(string propertyName)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
            {
                return base.Description("Telefon");
            }

            // RolaEx takes the label of Rola, since Rola itself is hidden.
            if (propertyName == "RolaEx")
            {
                return base.Description("Rola");
            }

            return base.Description(propertyName);
        }

        public override int? MaxLength(string propertyName, object propertyOwner)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
            {
                return base.MaxLength("Telefon", propertyOwner);
            }

            return base.MaxLength(propertyName, propertyOwner);
        }

        public override int Order(string propertyName)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
            {
                return base.Order("Telefon");
            }

            return base.Order(propertyName);
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            if (propertyName == "OpisRoli")
            {
                // OpisRoli is locked for every role except Inna. IsRequired below uses the inverse
                // test, so the field is never both locked and required.
                return !GetPropertyValue<TRolaPodmiotu3Ex>(propertyOwner, x => x.RolaEx).Equals(TRolaPodmiotu3Ex.Inna);
            }

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "OpisRoli")
            {
                return GetPropertyValue<TRolaPodmiotu3Ex>(propertyOwner, x => x.RolaEx).Equals(TRolaPodmiotu3Ex.Inna);
            }

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override bool IsVisible(string propertyName)
        {
            // Rola and RolaInna are hidden because RolaEx is shown for them, and Telefon is hidden
            // because its numbered copies are shown.
            if (propertyName == "Telefon" || propertyName == "Rola" || propertyName == "RolaInna")
            {
                return false;
            }

            return base.IsVisible(propertyName);
        }

        public override EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            if (propertyName == "RolaEx")
            {
                // The Rola entries supply the descriptions, while the RolaEx entries keep their
                // own values.
                var properties = base.EnumValues("Rola", propertyOwner);
                var result = base.EnumValues(propertyName, propertyOwner);
                // Descriptions are copied by position, so entry i of result takes the text of
                // entry i of properties. This requires the Rola list to be at least as long as the
                // RolaEx list and in matching order.
                for (var i = 0; i < result.Length; i++)
                {
                    result[i].Description = properties[i].Description;
                }

                return result;
            }

            return base.EnumValues(propertyName, propertyOwner);
        }
    }
}
