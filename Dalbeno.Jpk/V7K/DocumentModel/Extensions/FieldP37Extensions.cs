/*
 * Computes the P_37 declaration value as the sum of twelve other fields of the given section, with
 * a zero total turned into null.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP37Extensions
    {
        public static int? CalculateP37(this JpkSection deklaracja)
        {
            // P_37 is not one of the addends, so whatever it already holds does not affect the
            // result.
            int? result = deklaracja["P_25"].GetValueOrDefault<int>() + deklaracja["P_26"].GetValueOrDefault<int>() + deklaracja["P_27"].GetValueOrDefault<int>() + deklaracja["P_28"].GetValueOrDefault<int>() + deklaracja["P_29"].GetValueOrDefault<int>() + deklaracja["P_30"].GetValueOrDefault<int>() + deklaracja["P_33"].GetValueOrDefault<int>() + deklaracja["P_34"].GetValueOrDefault<int>() + deklaracja["P_35"].GetValueOrDefault<int>() + deklaracja["P_31"].GetValueOrDefault<int>() + deklaracja["P_32"].GetValueOrDefault<int>() + deklaracja["P_36"].GetValueOrDefault<int>();
            // Only a total of exactly zero becomes null; a negative total is returned as is.
            // Example: P_25=100, P_26=-100 and the other addends 0 sum to 0, so the result is null
            // and not 0.
            if (result == 0)
            {
                return null;
            }
            return result;
        }
    }
}
