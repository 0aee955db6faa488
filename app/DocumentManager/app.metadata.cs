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
        // so the icon is cloned into one that owns its own handle and the temporary one is destroyed.
        System.IntPtr hIcon = bmp.GetHicon();
        try {
            using (System.Drawing.Icon temp = System.Drawing.Icon.FromHandle(hIcon)) {
                return (System.Drawing.Icon)temp.Clone();
            }
        } finally {
            DestroyIcon(hIcon);
        }
    }
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    private static extern bool DestroyIcon(System.IntPtr hIcon);
}
