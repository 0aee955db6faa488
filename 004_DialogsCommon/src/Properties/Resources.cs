using System.Drawing;

namespace DialogsCommon.Properties
{
    /// <summary>
    /// The dialogs' images, which the first commit does not hold: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Szukaj => new Bitmap(16, 16);
    }
}
