/*
 * Requires OpisRoli on a FakturaPodmiot3 only when RolaEx is Inna; for every other role value an
 * empty OpisRoli passes.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaPodmiot3ElementValidator : ElementValidator<FakturaPodmiot3>
    {
        public FakturaPodmiot3ElementValidator()
        {
            Required(x => x.OpisRoli).If(x => x.RolaEx == TRolaPodmiotu3Ex.Inna);
        }
    }
}
