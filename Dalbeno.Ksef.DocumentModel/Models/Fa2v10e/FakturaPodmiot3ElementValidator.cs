/*
 * Requires a role description only when RolaEx is set to Inna.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaPodmiot3ElementValidator : ElementValidator<FakturaPodmiot3>
    {
        public FakturaPodmiot3ElementValidator()
        {
            Required(x => x.OpisRoli).If(x => x.RolaEx == TRolaPodmiotu3Ex.Inna);
        }
    }
}
