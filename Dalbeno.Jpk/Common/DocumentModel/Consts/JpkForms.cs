/*
 * String codes of the JPK form types, kept as constants so they can serve as switch cases and
 * attribute arguments.
 */
namespace Dalbeno.Jpk.Common.DocumentModel.Consts
{
    public static class JpkForms
    {
        public const string JPK_VAT = "JPK_VAT";
        public const string JPK_FA = "JPK_FA";
        public const string JPK_MAG = "JPK_MAG";
        public const string JPK_WB = "JPK_WB";
        public const string JPK_EWP = "JPK_EWP";
        public const string JPK_V7M = "JPK_V7M";
        public const string JPK_V7K = "JPK_V7K";
    }
}
