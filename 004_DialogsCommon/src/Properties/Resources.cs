using System.Drawing;

namespace DialogsCommon.Properties
{
    /// <summary>
    /// The selection dialogs' images, which the first commit does not hold: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap add_16x16 => Blank();
        internal static Bitmap edit_16x16 => Blank();
        internal static Bitmap Dodaj => Blank();
        internal static Bitmap Szukaj => Blank();
        internal static Bitmap delete_16x16 => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);
    }
}
