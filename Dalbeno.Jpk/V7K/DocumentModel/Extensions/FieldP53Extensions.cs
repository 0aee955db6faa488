/*
 * Computes P_53 from the stored P_38, P_48 and P_60 values, or returns null.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP53Extensions
    {
        public static int? CalculateP53(this JpkSection deklaracja)
        {
            int P48 = deklaracja.GetFieldValueOrDefault<int>("P_48");
            int P38 = deklaracja.GetFieldValueOrDefault<int>("P_38");
            // Equality counts as positive, so P_38 equal to P_48 returns P_60. Example: P_38=700,
            // P_48=500, P_60=50 gives 250; P_38=400, P_48=500 gives null.
            if (P38 - P48 >= 0)
            {
                int P60 = deklaracja.GetFieldValueOrDefault<int>("P_60");
                return P38 - P48 + P60;
            }
            return null;
        }
    }
}
