using System.Drawing;

namespace FormEditCore.Properties
{
    /// <summary>
    /// 012's images, which the first commit does not hold: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Kontrahent_16x16 => Blank();
        internal static Bitmap Wybierz_16x16 => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);
    }
}
