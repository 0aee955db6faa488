/*
 * Checks the invoice annotation block against the P_19 and P_22 choice fields. P_19A, P_19B and
 * P_19C are checked by two counts of the non-empty values. At most one may be filled, and unless
 * P_19 is Item2 exactly one must be. When P_19 is Item2, all three must be empty. P_22A is
 * required when P_22 is Item1, and when P_22 is Item2 then P_22A and every P_22B, P_22C and P_22D
 * field must be empty. The constructor registers every rule, and the two private counting methods
 * are the predicates, returning true when the block passes.
 */
using System;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaAdnotacjeElementValidator : ElementValidator<FakturaFaAdnotacje>
    {
        public FakturaFaAdnotacjeElementValidator()
        {
            // Each P_19 count rule is registered three times with the same predicate and message,
            // once for each field, so a single violation is reported against P_19A, P_19B and
            // P_19C alike.
            RuleFor(x => x.P_19A, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19B, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19C, AtMostOneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseAtMostOneOfElements("P_19A", "P_19B", "P_19C"));

            // Unlike the at-most-one rule, this exactly-one rule exempts P_19 equal to Item2; see
            // OneOfP19ElementsMustBeChosen.
            RuleFor(x => x.P_19A, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19B, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));
            RuleFor(x => x.P_19C, OneOfP19ElementsMustBeChosen,
                ValidationMessages.MustChooseOneOfElements("P_19A", "P_19B", "P_19C"));

            // When P_19 is Item2 the exactly-one rule passes outright, so these three rules are
            // what keeps P_19A to P_19C empty. With only P_19A set, both count rules pass but this
            // one fails.
            RuleFor(x => x.P_19A, x => string.IsNullOrEmpty(x.P_19A), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19A", "P_19"))
                .If(x => x.P_19 == TWybor1_2.Item2);

            RuleFor(x => x.P_19B, x => string.IsNullOrEmpty(x.P_19B), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19B", "P_19"))
                .If(x => x.P_19 == TWybor1_2.Item2);

            RuleFor(x => x.P_19C, x => string.IsNullOrEmpty(x.P_19C), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_19C", "P_19"))
                .If(x => x.P_19 == TWybor1_2.Item2);

            // P_22A is the only P_22 field made required under Item1; the other P_22 fields are
            // only checked for emptiness under Item2.
            Required(x => x.P_22A).If(x => x.P_22 == TWybor1_2.Item1);

            // P_22A is tested with == null rather than string.IsNullOrEmpty, unlike the P_22
            // fields that follow.
            RuleFor(x => x.P_22A, x => x.P_22A == null, ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22A", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22B, x => string.IsNullOrEmpty(x.P_22B), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22B", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22B1, x => string.IsNullOrEmpty(x.P_22B1), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22B1", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22B2, x => string.IsNullOrEmpty(x.P_22B2), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22B2", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22B3, x => string.IsNullOrEmpty(x.P_22B3), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22B3", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22B4, x => string.IsNullOrEmpty(x.P_22B4), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22B4", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BMD, x => string.IsNullOrEmpty(x.P_22BMD), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BMD", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BMK, x => string.IsNullOrEmpty(x.P_22BMK), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BMK", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BNR, x => string.IsNullOrEmpty(x.P_22BNR), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BNR", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BRP, x => string.IsNullOrEmpty(x.P_22BRP), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BRP", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BK, x => string.IsNullOrEmpty(x.P_22BK), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BK", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22BT, x => string.IsNullOrEmpty(x.P_22BT), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22BT", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22C, x => string.IsNullOrEmpty(x.P_22C), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22C", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22C1, x => string.IsNullOrEmpty(x.P_22C1), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22C1", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22D, x => string.IsNullOrEmpty(x.P_22D), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22D", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);

            RuleFor(x => x.P_22D1, x => string.IsNullOrEmpty(x.P_22D1), ValidationMessages.MustBeEmptyIfOtherValueIsNo("P_22D1", "P_22"))
                .If(x => x.P_22 == TWybor1_2.Item2);
        }

        /// <summary>
        /// Counts the P_19 fields holding a non-empty string; null and "" both count as unset.
        /// Example: P_19A = "a", P_19B = "", P_19C = "c" gives a count of 2, so the check fails.
        /// </summary>
        private bool AtMostOneOfP19ElementsMustBeChosen(FakturaFaAdnotacje adnotacje)
        {
            var itemList = new[] { adnotacje.P_19A, adnotacje.P_19B, adnotacje.P_19C };
            return itemList.Count(x => !string.IsNullOrEmpty(x)) <= 1;
        }

        /// <summary>
        /// Returns true at once when P_19 is Item2, leaving emptiness to the separate rules. For
        /// Item1 or any other P_19 value, exactly one of the three must be non-empty, so zero
        /// filled fields fail just as two do.
        /// </summary>
        private bool OneOfP19ElementsMustBeChosen(FakturaFaAdnotacje adnotacje)
        {
            if (adnotacje.P_19 == TWybor1_2.Item2)
                return true;

            var itemList = new[] { adnotacje.P_19A, adnotacje.P_19B, adnotacje.P_19C };
            return itemList.Count(x => !string.IsNullOrEmpty(x)) == 1;
        }
    }
}
