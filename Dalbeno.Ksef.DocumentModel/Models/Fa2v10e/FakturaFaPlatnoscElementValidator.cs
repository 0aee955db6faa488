/*
 * Checks the payment state against its dependent fields: DataZaplaty must be set exactly when
 * StanyZaplaty is Calkowita, and ZaplataCzesciowa must have entries exactly when it is Czesciowa.
 * Each pair of opposite rules splits on the same condition, so only one rule of a pair applies to
 * a given state.
 */
using System.ComponentModel.DataAnnotations;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaFaPlatnoscElementValidator : ElementValidator<FakturaFaPlatnosc>
    {
        public FakturaFaPlatnoscElementValidator()
        {
            RuleFor(x => x.DataZaplaty, x => x.DataZaplaty.HasValue, ValidationMessages.Required("DataZaplaty")).If(x => x.StanyZaplaty == Zaplata.Calkowita);
            // Any state other than Czesciowa, Calkowita included, requires the partial-payment
            // list to have no entries.
            RuleFor(x => x.ZaplataCzesciowa, x => x.ZaplataCzesciowa.Count == 0, "Pole [ZaplataCzesciowa] musi być puste, jeśli wartość w polu [StanyZaplaty] jest inna niż \"Zapłacona w części\"").If(x => x.StanyZaplaty != Zaplata.Czesciowa);
            RuleFor(x => x.ZaplataCzesciowa, x => x.ZaplataCzesciowa.Count > 0, "Pole [ZaplataCzesciowa] nie może być puste, jeśli w polu [StanyZaplaty] wybrano \"Zapłacona w części\"").If(x => x.StanyZaplaty == Zaplata.Czesciowa);
            RuleFor(x => x.DataZaplaty, x => !x.DataZaplaty.HasValue, "Pole [DataZaplaty] musi być puste, jeśli wartość w polu [StanyZaplaty] jest inna niż \"Zapłacona w całości\"").If(x => x.StanyZaplaty != Zaplata.Calkowita);
        }

    }
}
