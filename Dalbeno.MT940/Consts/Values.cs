/*
 * Literal markers of MT940 text, such as the colon starting a tag and the tilde starting a
 * subfield.
 */
namespace Dalbeno.MT940.Consts
{
    public static class Values
    {
        public static string FieldBegin = ":";
        public static string SubFieldBegin = "~";
        public static string Mt940 = "MT940";
        public static string Credit = "C";
        public static string Debit = "D";
        public static string OperationProperties = "020~00";
        /// <summary>
        /// In a :61: line, NONREF is written when the account owner gave no reference, and //
        /// introduces the bank's own reference.
        /// </summary>
        public static string NoReference = "NONREF//";
        public static string EndOfFile = "-";
    }
}
