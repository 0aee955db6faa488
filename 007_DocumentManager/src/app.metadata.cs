internal sealed class IconConverter {
    public IconConverter() {
    }
    public static System.Drawing.Bitmap ToBitmap(System.Drawing.Icon icon) {
        // Builds a new bitmap from the icon's native handle; the icon must still be alive and must
        // not be null.
        return System.Drawing.Bitmap.FromHicon(icon.Handle);
    }
    public static System.Drawing.Icon ToIcon(System.Drawing.Bitmap bmp) {
        // GetHicon creates a native icon handle that Icon.FromHandle does not take ownership of,
        // so disposing the returned icon leaves that handle allocated.
        return System.Drawing.Icon.FromHandle(bmp.GetHicon());
    }
}
