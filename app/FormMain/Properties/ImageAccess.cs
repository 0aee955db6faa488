using System.Drawing;

/// <summary>
/// The name under which the main window's dialogs read their images by a short method name; the
/// images are not in the first commit, so each is a blank placeholder.
/// </summary>
internal static class i
{
    internal static Bitmap ea() => Blank();
    internal static Bitmap f() => Blank();
    internal static Bitmap g() => Blank();
    internal static Bitmap la() => Blank();
    internal static Bitmap va() => Blank();
    internal static Bitmap W() => Blank();
    internal static Bitmap wa() => Blank();
    internal static Bitmap x() => Blank();
    // The cash module's (FKasa's) icon and its filter buttons' images.
    internal static Bitmap _Kasa => Blank();
    internal static Bitmap _Wybierz => Blank();
    internal static Bitmap _Wyczysc => Blank();

    static Bitmap Blank() => new Bitmap(16, 16);
}
