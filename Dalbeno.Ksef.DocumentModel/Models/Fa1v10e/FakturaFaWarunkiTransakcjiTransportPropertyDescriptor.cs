/*
 * Supplies the required flags for the transport block's paired fields. Each pair is driven by
 * which of its members is null, and all other names go to the base descriptor.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaWarunkiTransakcjiTransportPropertyDescriptor : PropertyDescriptor<FakturaFaWarunkiTransakcjiTransport>
    {
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            // Example: with RodzajTransportu null, TransportInny and OpisInnegoTransportu both
            // show as required, and so does RodzajTransportu while TransportInny is still null.
            if (propertyName == "TransportInny" || propertyName == "OpisInnegoTransportu")
            {
                var rodzajTransportu = GetPropertyValue(propertyOwner, transport => transport.RodzajTransportu);
                return rodzajTransportu == null;
            }

            if (propertyName == "RodzajTransportu")
            {
                var transportInny = GetPropertyValue(propertyOwner, transport => transport.TransportInny);
                return transportInny == null;
            }

            // The cargo fields follow the same pattern, keyed on OpisLadunku and LadunekInny.
            if (propertyName == "LadunekInny" || propertyName == "OpisInnegoLadunku")
            {
                var ladunek = GetPropertyValue(propertyOwner, transport => transport.OpisLadunku);
                return ladunek == null;
            }

            if (propertyName == "OpisLadunku")
            {
                var ladunekInny = GetPropertyValue(propertyOwner, transport => transport.LadunekInny);
                return ladunekInny == null;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }
    }
}
