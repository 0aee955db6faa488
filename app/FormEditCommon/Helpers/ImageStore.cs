using System.Drawing;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// The JPK editors' button images; not in the first commit, so blank placeholders.
    /// </summary>
    internal static class ImageStore
    {
        public static Image EksportImport => new Bitmap(16, 16);
    }
}
