using System.Drawing;

namespace FormMain.Properties
{
    /// <summary>
    /// The resources of the tabs (OchronaDanych, Maile, Magazyn ...) that the first commit does not
    /// hold: texts written from their callers and blank placeholders for images.
    /// </summary>
    internal static partial class Resources
    {
        internal static Bitmap MegaPhone_16x16_icon_1387422271 => Blank();
        internal static Bitmap oldhat => Blank();
        internal static Bitmap add_BlueWarmth_16x16 => Blank();
        internal static Bitmap pencil_16x16 => Blank();
        internal static Bitmap pozycja_16x16 => Blank();

        internal static class Language
        {
            internal const string il0_usunac_zaznaczone_operacje_ile = "Czy usunąć zaznaczone czynności ({0})?";
            internal const string il0_usunac_zaznaczona_operacje = "Czy usunąć zaznaczoną czynność?";
        }
    }
}
