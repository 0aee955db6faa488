/*
 * Computes P_38 as a signed total: ten fields added, then P_40 and P_41 subtracted.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class FieldP38Extensions
    {
        public static int CalculateP38(this JpkSection deklaracja)
        {
            // The return type is a plain int, so a zero total stays 0 rather than null. Example:
            // P_25=500, P_40=200, all other terms 0 gives 300.
            return deklaracja["P_25"].GetValueOrDefault<int>() + deklaracja["P_27"].GetValueOrDefault<int>() + deklaracja["P_33"].GetValueOrDefault<int>() + deklaracja["P_34"].GetValueOrDefault<int>() + deklaracja["P_35"].GetValueOrDefault<int>() + deklaracja["P_36"].GetValueOrDefault<int>() + deklaracja["P_44"].GetValueOrDefault<int>() + deklaracja["P_45"].GetValueOrDefault<int>() + deklaracja["P_46"].GetValueOrDefault<int>() + deklaracja["P_47"].GetValueOrDefault<int>() - deklaracja["P_40"].GetValueOrDefault<int>() - deklaracja["P_41"].GetValueOrDefault<int>();
        }
    }
}
