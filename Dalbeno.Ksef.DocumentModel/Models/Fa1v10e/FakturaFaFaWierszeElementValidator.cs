/*
 * Checks an invoice-line element so that exactly one of WartoscWierszyFaktury1 and
 * WartoscWierszyFaktury2 holds a value. The four conditional rules work in pairs. The first pair
 * fires when both values are empty and the second when both are set, so each broken case reports
 * an error on both properties.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaFaWierszeElementValidator: ElementValidator<FakturaFaFaWiersze>
    {
        public FakturaFaFaWierszeElementValidator()
        {
            // When neither value is set, this rule and the next both fail, and each attaches the
            // same choose-one message to its own property.
            RuleFor(x => x.WartoscWierszyFaktury1, x => x.WartoscWierszyFaktury1.HasValue, ValidationMessages.MustChooseOneOfElements("WartoscWierszyFaktury1", "WartoscWierszyFaktury2"))
                .If(x => !x.WartoscWierszyFaktury2.HasValue);

            RuleFor(x => x.WartoscWierszyFaktury2, x => x.WartoscWierszyFaktury2.HasValue, ValidationMessages.MustChooseOneOfElements("WartoscWierszyFaktury1", "WartoscWierszyFaktury2"))
                .If(x => !x.WartoscWierszyFaktury1.HasValue);

            // When both values are set, each property gets the at-most-one message. With exactly
            // one value set, none of the four rules fails.
            RuleFor(x => x.WartoscWierszyFaktury1, x => !x.WartoscWierszyFaktury1.HasValue, ValidationMessages.MustChooseAtMostOneOfElements("WartoscWierszyFaktury1", "WartoscWierszyFaktury2"))
                .If(x => x.WartoscWierszyFaktury2.HasValue);

            RuleFor(x => x.WartoscWierszyFaktury2, x => !x.WartoscWierszyFaktury2.HasValue, ValidationMessages.MustChooseAtMostOneOfElements("WartoscWierszyFaktury1", "WartoscWierszyFaktury2"))
                .If(x => x.WartoscWierszyFaktury1.HasValue);
        }
    }
}
