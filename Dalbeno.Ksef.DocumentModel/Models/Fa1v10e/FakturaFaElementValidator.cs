/*
 * Requires the invoice to carry either the single date P_6 or the period OkresFa, but not both.
 * DateTime.MinValue in P_6_Od or P_6_Do counts as unset.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
   public class FakturaFaElementValidator : ElementValidator<FakturaFa>
    {
        public FakturaFaElementValidator()
        {
            RuleFor(x => x.P_6, fa => fa.P_6 == null, "Pole [P_6] musi być puste, jeśli wypełniono pola: [P_6_Od], [P_6_Do]")
                .If(x => ((x.OkresFa != null)) && (x.OkresFa.P_6_Od != System.DateTime.MinValue || x.OkresFa.P_6_Do != System.DateTime.MinValue));
            // When P_6 is null, OkresFa must exist and both its dates must be later than MinValue;
            // one filled date is not enough.
            RuleFor(x => x.OkresFa, fa => fa.OkresFa != null && fa.OkresFa.P_6_Od > System.DateTime.MinValue && fa.OkresFa.P_6_Do > System.DateTime.MinValue, "Należy uzupełnić pola: [P_6_Od], [P_6_Do], jeśli nie wypełniono pola [P_6]")
                .If(x => x.P_6 == null);
        }
    }
}
