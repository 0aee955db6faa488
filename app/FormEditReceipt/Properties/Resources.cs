using System.Drawing;

namespace FormEditReceipt.Properties
{
    /// <summary>
    /// 032's resources, which the first commit does not hold: blank placeholders for its
    /// images.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Wybierz => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);
    }
}
