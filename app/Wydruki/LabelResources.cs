using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
internal sealed class LabelResources
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal LabelResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceManager == null)
        {
            resourceManager = new ResourceManager(ResourceStrings.a(1740385618), typeof(LabelResources).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }
}
