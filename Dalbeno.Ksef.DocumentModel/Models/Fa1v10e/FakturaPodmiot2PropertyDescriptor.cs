/*
 * Adjusts display metadata for FakturaPodmiot2 so that the three numbered phone properties share
 * the label, maximum length and display order of the single Telefon entry, while Telefon itself is
 * hidden.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaPodmiot2PropertyDescriptor : PropertyDescriptor<FakturaPodmiot2>
    {
        public override string Description(string propertyName)
        {
            // Telefon1, Telefon2 and Telefon3 all resolve to the Telefon metadata and so show one
            // common label. Any other name goes to the base lookup unchanged.
            if (propertyName == "Telefon1" || propertyName == "Telefon2" || propertyName == "Telefon3")
            {
                return base.Description("Telefon");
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

        public override bool IsVisible(string propertyName)
        {
            // Only the unnumbered Telefon is hidden; the numbered copies stay visible.
            if (propertyName == "Telefon")
            {
                return false;
            }

            return base.IsVisible(propertyName);
        }
    }
}
