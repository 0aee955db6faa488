/*
 * Ties the payment date and the partial-payment list to StanyZaplaty. Calkowita requires
 * DataZaplaty, and any other state requires it to be null. Czesciowa requires at least one entry
 * in PlatnosciCzesciowe, and any other state requires the list to be empty.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaPlatnoscElementValidator : ElementValidator<FakturaFaPlatnosc>
    {
        public FakturaFaPlatnoscElementValidator()
        {
            RuleFor(x => x.DataZaplaty, x => x.DataZaplaty != null, ValidationMessages.Required("DataZaplaty"))
                .If(x => x.StanyZaplaty == Zaplata.Calkowita);

            // The two list rules have complementary conditions, so exactly one of them applies for
            // any StanyZaplaty value, the same pairing used by the two DataZaplaty rules.
            RuleFor(x => x.PlatnosciCzesciowe, x => x.PlatnosciCzesciowe.Count == 0,
                "Pole [PlatnosciCzesciowe] musi być puste, jeśli wartość w polu [StanyZaplaty] jest inna niż \"Zapłacona w części\"")
                .If(x => x.StanyZaplaty != Zaplata.Czesciowa);

            RuleFor(x => x.PlatnosciCzesciowe, x => x.PlatnosciCzesciowe.Count > 0,
                "Pole [PlatnosciCzesciowe] nie może być puste, jeśli w polu [StanyZaplaty] wybrano \"Zapłacona w części\"")
                .If(x => x.StanyZaplaty == Zaplata.Czesciowa);

            RuleFor(x => x.DataZaplaty, x => x.DataZaplaty == null,
                "Pole [DataZaplaty] musi być puste, jeśli wartość w polu [StanyZaplaty] jest inna niż \"Zapłacona w całości\"")
                .If(x => x.StanyZaplaty != Zaplata.Calkowita);
        }
    }
}
