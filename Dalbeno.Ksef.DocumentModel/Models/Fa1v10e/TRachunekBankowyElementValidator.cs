/*
 * Declares the checks for a bank account element: exactly one of NrRBPL and NrRBZagr must be
 * filled, and SWIFT must be filled alongside NrRBZagr but empty alongside NrRBPL.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TRachunekBankowyElementValidator : ElementValidator<TRachunekBankowy> 
    {
        /// <summary>
        /// Validation rules constructor.
		/// Add validation rules inside this constructor:
        /// </summary>
        public TRachunekBankowyElementValidator() : base()
        {          
            // The first three rules report missing values and the last three report values that
            // must be empty; each rule's If condition decides when its check applies.
            RuleFor(x => x.NrRBPL, x => !string.IsNullOrEmpty(x.NrRBPL), "Pole [NrRBPL] nie może być puste, jeśli nie uzupełniono pola [NrRBZagr]")
                .If(x => string.IsNullOrEmpty(x.NrRBZagr));
            RuleFor(x => x.NrRBZagr, x => !string.IsNullOrEmpty(x.NrRBZagr), "Pole [NrRBZagr] nie może być puste, jeśli nie uzupełniono pola [NrRBPL]")
                .If(x => string.IsNullOrEmpty(x.NrRBPL));
            RuleFor(x => x.SWIFT, x => !string.IsNullOrEmpty(x.SWIFT), "Pole [SWIFT] nie może być puste, jeśli uzupełniono pole [NrRBZagr]")
                .If(x => !string.IsNullOrEmpty(x.NrRBZagr));

            // Example: with both account numbers filled, this rule and the next fail; with neither
            // filled, the first two rules fail instead.
            RuleFor(x => x.NrRBPL, x => string.IsNullOrEmpty(x.NrRBPL), "Pole [NrRBPL] musi być puste, jeśli uzupełniono pole [NrRBZagr]")
                .If(x => !string.IsNullOrEmpty(x.NrRBZagr));
            RuleFor(x => x.NrRBZagr, x => string.IsNullOrEmpty(x.NrRBZagr), "Pole [NrRBZagr] musi być puste, jeśli uzupełniono pole [NrRBPL]")
                .If(x => !string.IsNullOrEmpty(x.NrRBPL));
            RuleFor(x => x.SWIFT, x => string.IsNullOrEmpty(x.SWIFT), "Pole [SWIFT] musi być puste, jeśli uzupełniono pole [NrRBPL]")
                .If(x => !string.IsNullOrEmpty(x.NrRBPL));            
        }
    }
}
