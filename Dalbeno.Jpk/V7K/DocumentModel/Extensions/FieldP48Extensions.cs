/*
 * Computes P_48 as the sum of seven fields of the section, returning null when that sum is zero.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP48Extensions
    {
        public static int? CalculateP48(this JpkSection deklaracja)
        {
            int? result = deklaracja["P_49"].GetValueOrDefault<int>() + deklaracja["P_50"].GetValueOrDefault<int>() + deklaracja["P_52"].GetValueOrDefault<int>() + deklaracja["P_53"].GetValueOrDefault<int>() + deklaracja["P_55"].GetValueOrDefault<int>() + deklaracja["P_58"].GetValueOrDefault<int>() + deklaracja["P_63"].GetValueOrDefault<int>();
            // Example: P_49=300 and P_50=200 with the other terms 0 gives 500; if all seven are 0,
            // the result is null.
            if (result == 0)
            {
                return null;
            }
            return result;
        }
    }
}
