/*
 * Adjusts display metadata for FakturaPodmiotUpowazniony so that TelefonPU1, TelefonPU2 and
 * TelefonPU3 share the label, maximum length and order of the single TelefonPU entry, which is
 * itself hidden.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaPodmiotUpowaznionyPropertyDescriptor : PropertyDescriptor<FakturaPodmiotUpowazniony>
    {
        public override string Description(string propertyName)
        {
            // Each of the three numbered phone names maps to TelefonPU, so all three show the same
            // label. Other names go straight to the base lookup.
            if (propertyName == "TelefonPU1" || propertyName == "TelefonPU2" || propertyName == "TelefonPU3")
            {
                return base.Description("TelefonPU");
            }

            return base.Description(propertyName);
        }

        public override int? MaxLength(string propertyName, object propertyOwner)
        {
            if (propertyName == "TelefonPU1" || propertyName == "TelefonPU2" || propertyName == "TelefonPU3")
            {
                return base.MaxLength("TelefonPU", propertyOwner);
            }

            return base.MaxLength(propertyName, propertyOwner);
        }

        public override int Order(string propertyName)
        {
            if (propertyName == "TelefonPU1" || propertyName == "TelefonPU2" || propertyName == "TelefonPU3")
            {
                return base.Order("TelefonPU");
            }

            return base.Order(propertyName);
        }

        public override bool IsVisible(string propertyName)
        {
            // Only the unnumbered TelefonPU is hidden; the numbered copies remain visible.
            if (propertyName == "TelefonPU")
            {
                return false;
            }

            return base.IsVisible(propertyName);
        }
    }
}
