/*
 * Loads images and an icon from the assembly's embedded resources through one ResourceManager that
 * is created on first use and cached for later calls. Each accessor fetches a named entry from
 * that manager and casts it to Bitmap or Icon. A culture stored with SetResourceCulture applies to
 * every lookup made after it; while it is null, the manager uses the thread's current UI culture.
 */
#pragma warning disable 1591

namespace CommonControls {

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (resourceMan == null) {
            // The base name is resolved at run time, and the manager searches the assembly that
            // holds this type.
            resourceMan = new global::System.Resources.ResourceManager(global::CommonControls.StringResolver.a(-1102761381), typeof(ImageResources).Assembly);
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    
    internal static System.Drawing.Bitmap GetBitmapIb() {
        // If the entry is missing, GetObject returns null and the cast passes the null on; an
        // entry of another type throws InvalidCastException.
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::CommonControls.StringResolver.a(-1102762562), resourceCulture);
    }
    
    internal static System.Drawing.Icon GetIconIc() {
        return (System.Drawing.Icon)GetResourceManager().GetObject(global::CommonControls.StringResolver.a(-1102762578), resourceCulture);
    }
    
    internal static System.Drawing.Bitmap GetBitmapFb() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::CommonControls.StringResolver.a(-1102762596), resourceCulture);
    }
    
    internal static System.Drawing.Bitmap GetBitmapFc() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(global::CommonControls.StringResolver.a(-1102762616), resourceCulture);
    }
}
}
