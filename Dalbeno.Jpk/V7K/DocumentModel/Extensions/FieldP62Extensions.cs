/*
 * Computes P_62 as the stored P_51 minus the stored P_61.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP62Extensions
    {
        public static int? CalculateP62(this JpkSection deklaracja)
        {
            int P51 = deklaracja.GetFieldValueOrDefault<int>("P_51");
            int P61 = deklaracja.GetFieldValueOrDefault<int>("P_61");
            // The result is never null despite the int? return type, and it relies on P_51 having
            // been stored beforehand.
            return P51 - P61;
        }
    }
}
