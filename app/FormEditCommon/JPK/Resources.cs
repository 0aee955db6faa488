using System.Drawing;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// The JPK editors' images, from a resource file not in the first commit: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Image pref_update_48x48__x32 => new Bitmap(32, 32);
    }
}
