/*
 * Presents the three numbered phone fields as copies of a single Telefon property. Their
 * description, maximum length and order are all looked up under the name Telefon, and Telefon
 * itself is hidden. Because the three share Telefon's order value, they sort together at the
 * position Telefon's order gives.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaPodmiot1PropertyDescriptor : PropertyDescriptor<FakturaPodmiot1>
    {
        public override string Description(string propertyName)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
                return base.Description("Telefon");

            return base.Description(propertyName);
        }
        public override int? MaxLength(string propertyName, object propertyOwner)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
                return base.MaxLength("Telefon", propertyOwner);

            return base.MaxLength(propertyName, propertyOwner);
        }
        public override int Order(string propertyName)
        {
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
                return base.Order("Telefon");

            return base.Order(propertyName);
        }

        public override bool IsVisible(string propertyName)
        {
            if (propertyName == "Telefon")
                return false;

            return base.IsVisible(propertyName);
        }
    }
}
