/*
 * Validates the exemption group of an invoice by checking the three text fields P_19A, P_19B and
 * P_19C against each other and against whether P_19 holds a value. Each rule is registered once
 * per field, so the same condition is attached to all three fields. The two private predicates do
 * the counting, and the last three rules are plain emptiness checks gated by If.
 */
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaFaAdnotacjeZwolnienieElementValidator :
        ElementValidator<FakturaFaAdnotacjeZwolnienie>
    {
        public FakturaFaAdnotacjeZwolnienieElementValidator()
        {
            //W jednym z pól 19A albo 19B albo 19C mogą znaleźć się dane.
            RuleFor(x => x.P_19A, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19B, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19C, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));

            //Jeżeli w P_19 jest "1", to:
            //- W jednym z pól 19A albo 19B albo 19C musi znaleźć się tekst.
            RuleFor(x => x.P_19A, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19B, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19C, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));

            //Jeżeli P_19 jest "2", to w P_19A, P_19B i P_19C wartość musi być pusta
            RuleFor(x => x.P_19A, x => string.IsNullOrEmpty(x.P_19A),
                ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19A", "P_19")).If(x => !x.P_19.HasValue);
            RuleFor(x => x.P_19B, x => string.IsNullOrEmpty(x.P_19B),
                ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19B", "P_19")).If(x => !x.P_19.HasValue);
            RuleFor(x => x.P_19C, x => string.IsNullOrEmpty(x.P_19C),
                ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19C", "P_19")).If(x => !x.P_19.HasValue);
        }

        /// <summary>
        /// Passes when zero or one of the three texts is filled. Null and empty string both count
        /// as unfilled, while whitespace counts as filled. With P_19A="a" and P_19C="c" the count
        /// is 2, so the check fails.
        /// </summary>
        private bool AtMostOneOfP19ElementsMustBeChosen(FakturaFaAdnotacjeZwolnienie adnotacje)
        {
            return new[] {adnotacje.P_19A, adnotacje.P_19B, adnotacje.P_19C}.Count(x => !string.IsNullOrEmpty(x)) <= 1;
        }

        private bool OneOfP19ElementsMustBeChosen(FakturaFaAdnotacjeZwolnienie adnotacje)
        {
            // With no P_19 value this predicate demands nothing and passes; the gated rules in the
            // constructor then require all three texts to be empty.
            if (!adnotacje.P_19.HasValue)
            {
                return true;
            }

            var chosenElements = new[] { adnotacje.P_19A, adnotacje.P_19B, adnotacje.P_19C }
                .Where(x => !string.IsNullOrEmpty(x))
                .ToArray();

            // Exactly one filled text passes, while none or two or more fail, so whenever P_19 is
            // set this check also covers the at-most-one rule.
            return chosenElements.Count() == 1;
        }
    }
}
