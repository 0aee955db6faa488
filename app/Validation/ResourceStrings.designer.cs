namespace Validation {

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "19.4.4.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ResourceStrings {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ResourceStrings() {
    }

    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                resourceMan = new global::System.Resources.ResourceManager("Validation.ResourceStrings", typeof(ResourceStrings).Assembly);
            }
            return resourceMan;
        }
    }

    /// <summary>
    /// PKWiU code prefixes of the goods that call for split payment, one a line.
    /// </summary>
    internal static string KodyPKWiULiasty {
        get {
            return ResourceManager.GetString("KodyPKWiULiasty", resourceCulture);
        }
    }
}
}
