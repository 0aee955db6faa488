using System.Drawing;

namespace DialogsStarting.Properties
{
    /// <summary>
    /// The log-in window's pictures. The first commit holds no image files for them: each is a
    /// blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap _3x4_ks_ramka => new Bitmap(1, 1);

        internal static Bitmap logoEliksiegowosc => new Bitmap(1, 1);
    }
}
