/*
 * Marks the transport fields as required for display. Each option of a pair is required while the
 * other has no value, so both marks disappear once either option is set.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaFaWarunkiTransakcjiTransportPropertyDescriptor : PropertyDescriptor<FakturaFaWarunkiTransakcjiTransport>
    {
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            // The other-transport description is required on the same condition as TransportInny,
            // which is that RodzajTransportu is empty. The cargo pair below follows the same
            // pattern with OpisLadunku.
            if (propertyName == "TransportInny" || propertyName == "OpisInnegoTransportu")
            {
                return !GetPropertyValue(propertyOwner, (FakturaFaWarunkiTransakcjiTransport transport) => transport.RodzajTransportu).HasValue;
            }
            if (propertyName == "RodzajTransportu")
            {
                return !(GetPropertyValue(propertyOwner, (FakturaFaWarunkiTransakcjiTransport transport) => transport.TransportInny).HasValue);
            }
            if (propertyName == "LadunekInny" || propertyName == "OpisInnegoLadunku")
            {
                return !GetPropertyValue(propertyOwner, (FakturaFaWarunkiTransakcjiTransport transport) => transport.OpisLadunku).HasValue;
            }
            if (propertyName == "OpisLadunku")
            {
                return !(GetPropertyValue(propertyOwner, (FakturaFaWarunkiTransakcjiTransport transport) => transport.LadunekInny).HasValue);
            }
            return base.IsRequired(propertyName, propertyOwner);
        }
    }
}
