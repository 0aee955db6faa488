// The translation keys of the JPK_FA(1) columns that carry a value's translated text beside it
// (JpkFaDocument): a class of the first commit's missing translations, each key its own name.
namespace Dalbeno.Jpk.Common.Translations
{
    public static class XsdTranslationsMapper
    {
        public static string KodWaluty => nameof(KodWaluty);
        public static string P_19A => nameof(P_19A);
        public static string P_22 => nameof(P_22);
        public static string P_22A => nameof(P_22A);
        public static string P_106E_2 => nameof(P_106E_2);
    }
}
