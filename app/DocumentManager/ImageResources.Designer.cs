[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class ImageResources {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    internal ImageResources() { }
    internal static System.Resources.ResourceManager GetResourceManager() {
        if (resourceMan == null) {
            resourceMan = new System.Resources.ResourceManager(global::e.a(-1290011630), typeof(ImageResources).Assembly);
        }
        return resourceMan;
    }
    internal static System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    internal static void SetCulture(System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    internal static System.Drawing.Bitmap GetImageDh() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011527), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageAr() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011569), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetCloseHoverImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011555), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetCloseImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011469), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageE() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011517), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageF() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011494), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageG() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011405), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageH() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290011445), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageI() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290010848), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageJ() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290010817), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetImageK() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::e.a(-1290010859), resourceCulture);
    }
}
