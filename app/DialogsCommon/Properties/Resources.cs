using System.Drawing;

namespace DialogsCommon.Properties
{
    /// <summary>
    /// The dialogs' images, which the first commit does not hold: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Szukaj => new Bitmap(16, 16);
        internal static Bitmap add_16x16 => new Bitmap(16, 16);
        internal static Bitmap edit_16x16 => new Bitmap(16, 16);
        internal static Bitmap Dodaj => new Bitmap(16, 16);
        internal static Bitmap delete_16x16 => new Bitmap(16, 16);
    }
}
