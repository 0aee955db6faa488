using System.Drawing;

namespace FormMain.Tabs.Pulpit
{
    /// <summary>
    /// The dashboard's images: the tab's icon and the tiles' backgrounds. The images are not in the
    /// first commit, so each is a blank placeholder of its size.
    /// </summary>
    internal static class Images
    {
        internal static Bitmap Pulpit => new Bitmap(16, 16);

        internal static Bitmap Glyphicons_10_modal_window_empty => new Bitmap(48, 48);

        internal static Bitmap Glyphicons_11_file => new Bitmap(48, 48);
    }
}
