/*
 * Requires at least one of RodzajTransportu and TransportInny, and at least one of OpisLadunku and
 * LadunekInny. Once TransportInny or LadunekInny is set, its description field is required too.
 * When both fields of a pair are null, both are reported missing.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaWarunkiTransakcjiTransportElementValidator : ElementValidator<FakturaFaWarunkiTransakcjiTransport>
    {
        public FakturaFaWarunkiTransakcjiTransportElementValidator()
        {
            Required(x => x.RodzajTransportu).If(x => x.TransportInny == null);
            Required(x => x.TransportInny).If(x => x.RodzajTransportu == null);
            Required(x => x.OpisInnegoTransportu).If(x => x.TransportInny != null);
            Required(x => x.OpisLadunku).If(x => x.LadunekInny == null);
            Required(x => x.LadunekInny).If(x => x.OpisLadunku == null);
            Required(x => x.OpisInnegoLadunku).If(x => x.LadunekInny != null);
        }
    }
}
