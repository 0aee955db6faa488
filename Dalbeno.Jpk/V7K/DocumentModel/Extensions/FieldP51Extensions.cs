/*
 * Computes P_51 from the stored P_48, P_38, P_59 and P_64 values.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP51Extensions
    {
        public static int CalculateP51(this JpkSection deklaracja)
        {
            // These are the values already held in the section and not recalculated here, so P_48
            // and P_38 must be filled first for a current result.
            int P48 = deklaracja.GetFieldValueOrDefault<int>("P_48");
            int P38 = deklaracja.GetFieldValueOrDefault<int>("P_38");
            int P59 = deklaracja.GetFieldValueOrDefault<int>("P_59");
            int P64 = deklaracja.GetFieldValueOrDefault<int>("P_64");
            // Example: P_48=1000, P_38=400, P_59=100, P_64=0 gives 500. When P_48 does not exceed
            // P_38, the result is 0.
            if (P48 - P38 > 0)
            {
                return P48 - P38 - P59 - P64;
            }
            return 0;
        }
    }
}
