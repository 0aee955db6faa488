/*
 * Tag codes of the MT940 fields, held without their colons; in statement text each tag appears
 * between colons, as in :61:.
 */
namespace Dalbeno.MT940.Consts
{
    public static class FieldKeys
    {
        public static string ConstMt940 = "20";
        public static string AccountId = "25";
        public static string StatementNumber = "28C";
        public static string StartingBalance = "60F";
        public static string OperationDescription = "61";
        public static string OperationProperties = "86";
        public static string EndingBalance = "62F";
        /// <summary>
        /// Tag 64 carries the closing available balance, while 62F holds the booked closing
        /// balance.
        /// </summary>
        public static string CurrentBalance = "64";
    }
}
