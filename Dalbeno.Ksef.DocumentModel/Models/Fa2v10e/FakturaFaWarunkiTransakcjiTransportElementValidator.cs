/*
 * Demands one option from each alternative pair in the transport terms: a transport kind through
 * RodzajTransportu or TransportInny, and a cargo through OpisLadunku or LadunekInny. When both
 * fields of a pair are empty, both are reported as required. Choosing the other option also makes
 * its description required.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaFaWarunkiTransakcjiTransportElementValidator : ElementValidator<FakturaFaWarunkiTransakcjiTransport>
    {
        public FakturaFaWarunkiTransakcjiTransportElementValidator()
        {
            Required(transport => transport.RodzajTransportu).If(transport => !transport.TransportInny.HasValue);
            Required(transport => transport.TransportInny).If(transport => !transport.RodzajTransportu.HasValue);
            Required(transport => transport.OpisInnegoTransportu).If(transport => transport.TransportInny.HasValue);
            Required(transport => transport.OpisLadunku).If(transport => !transport.LadunekInny.HasValue);
            Required(transport => transport.LadunekInny).If(transport => !transport.OpisLadunku.HasValue);
            Required(transport => transport.OpisInnegoLadunku).If(transport => transport.LadunekInny.HasValue);
        }
    }
}
