using System.Drawing;

namespace FormEditInvoice.Properties
{
    /// <summary>
    /// 036's resources, which the first commit does not hold: blank placeholders for its
    /// images.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Delete_16x16 => Blank();
        internal static Bitmap Dictionary => Blank();
        internal static Bitmap KontrahentNowy16 => Blank();
        internal static Bitmap KontrahentWybor16 => Blank();
        internal static Bitmap Lista16 => Blank();
        internal static Bitmap Paste_16x16 => Blank();
        internal static Bitmap Pracownik16 => Blank();
        internal static Bitmap SearchBlueBackground16_ => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);
    }
}
