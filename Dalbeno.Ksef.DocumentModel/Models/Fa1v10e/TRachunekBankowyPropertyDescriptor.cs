/*
 * Marks bank account fields as required by the same pairing the validator uses: each account
 * number is required while the other is empty, and SWIFT while NrRBZagr is filled.
 */
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;


namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TRachunekBankowyPropertyDescriptor : PropertyDescriptor<TRachunekBankowy>
    {
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if(propertyName == "NrRBPL")
            {
                return string.IsNullOrEmpty(GetPropertyValue<string>(propertyOwner, rachunek => rachunek.NrRBZagr));
            }

            if (propertyName == "NrRBZagr")
            {
                return string.IsNullOrEmpty(GetPropertyValue<string>(propertyOwner, rachunek => rachunek.NrRBPL));
            }

            if (propertyName == "SWIFT")
            {
                return !string.IsNullOrEmpty(GetPropertyValue<string>(propertyOwner, rachunek => rachunek.NrRBZagr));
            }


            // Any other property name, compared exactly, falls back to the base rule.
            return base.IsRequired(propertyName, propertyOwner);
        }
    }
}
