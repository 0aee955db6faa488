using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
internal sealed class ImageResources2
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal ImageResources2()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceManager == null)
        {
            resourceManager = new ResourceManager(ResourceStrings.a(1740474455), typeof(ImageResources2).Assembly);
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

    internal static Bitmap LoadImage01()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474759), resourceCulture);
    }

    internal static Bitmap LoadImage02()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474812), resourceCulture);
    }

    internal static Bitmap LoadImage03()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474860), resourceCulture);
    }

    internal static Bitmap LoadImage04()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474639), resourceCulture);
    }

    internal static Bitmap LoadImage05()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474659), resourceCulture);
    }

    internal static Bitmap LoadImage06()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474712), resourceCulture);
    }

    internal static Bitmap LoadImage07()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474746), resourceCulture);
    }

    internal static Bitmap LoadImage08()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476072), resourceCulture);
    }

    internal static Bitmap LoadImage09()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476107), resourceCulture);
    }

    internal static Bitmap LoadImage10()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476129), resourceCulture);
    }

    internal static Bitmap LoadImage11()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475933), resourceCulture);
    }

    internal static Bitmap LoadImage12()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475959), resourceCulture);
    }

    internal static Bitmap LoadImage13()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475989), resourceCulture);
    }

    internal static Bitmap LoadImage14()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476296), resourceCulture);
    }

    internal static Bitmap LoadImage15()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476309), resourceCulture);
    }

    internal static Bitmap LoadImage16()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476343), resourceCulture);
    }

    internal static Bitmap LoadImage17()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476373), resourceCulture);
    }

    internal static Bitmap LoadImage18()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476403), resourceCulture);
    }

    internal static Bitmap LoadImage19()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476182), resourceCulture);
    }

    internal static Bitmap LoadImage20()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476212), resourceCulture);
    }

    internal static Bitmap LoadImage21()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740476246), resourceCulture);
    }

    internal static Bitmap LoadImage22()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475530), resourceCulture);
    }

    internal static Bitmap LoadImage23()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475553), resourceCulture);
    }

    internal static Bitmap KeyInitializer()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475588), resourceCulture);
    }

    internal static Bitmap LoadImage25()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475635), resourceCulture);
    }

    internal static Bitmap LoadImage26()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475439), resourceCulture);
    }

    internal static Bitmap LoadImage27()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475483), resourceCulture);
    }

    internal static Bitmap LoadImage28()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475784), resourceCulture);
    }

    internal static Bitmap LoadImage29()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475822), resourceCulture);
    }

    internal static Bitmap LoadImage30()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475865), resourceCulture);
    }

    internal static Bitmap LoadImage31()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475899), resourceCulture);
    }

    internal static Bitmap LoadImage32()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475666), resourceCulture);
    }

    internal static Bitmap LoadImage33()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475703), resourceCulture);
    }

    internal static Bitmap LoadImage34()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740475745), resourceCulture);
    }

    internal static Bitmap LoadImage35()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472963), resourceCulture);
    }

    internal static Bitmap LoadImage36()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473018), resourceCulture);
    }

    internal static Bitmap LoadImage37()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473055), resourceCulture);
    }

    internal static Bitmap LoadImage38()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472841), resourceCulture);
    }

    internal static Bitmap LoadImage39()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472875), resourceCulture);
    }

    internal static Bitmap LoadImage40()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472898), resourceCulture);
    }

    internal static Bitmap LoadImage41()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472953), resourceCulture);
    }

    internal static Bitmap LoadImage42()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473233), resourceCulture);
    }

    internal static Bitmap LoadImage43()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473270), resourceCulture);
    }

    internal static Bitmap LoadImage44()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473324), resourceCulture);
    }

    internal static Bitmap LoadImage45()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473103), resourceCulture);
    }

    internal static Bitmap LoadImage46()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473127), resourceCulture);
    }

    internal static Bitmap LoadImage47()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473168), resourceCulture);
    }

    internal static Bitmap LoadImage48()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472462), resourceCulture);
    }

    internal static Bitmap LoadImage49()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472480), resourceCulture);
    }

    internal static Bitmap LoadImage50()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472519), resourceCulture);
    }

    internal static Bitmap LoadImage51()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472550), resourceCulture);
    }

    internal static Bitmap LoadImage52()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472346), resourceCulture);
    }

    internal static Bitmap LoadImage53()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472376), resourceCulture);
    }

    internal static Bitmap LoadImage54()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472411), resourceCulture);
    }

    internal static Bitmap LoadImage55()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472443), resourceCulture);
    }

    internal static Bitmap LoadImage56()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472732), resourceCulture);
    }

    internal static Bitmap LoadImage57()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472754), resourceCulture);
    }

    internal static Bitmap LoadImage58()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472788), resourceCulture);
    }

    internal static Bitmap LoadImage59()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472584), resourceCulture);
    }

    internal static Bitmap LoadImage60()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472609), resourceCulture);
    }

    internal static Bitmap LoadImage61()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472664), resourceCulture);
    }

    internal static Bitmap LoadImage62()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740472697), resourceCulture);
    }

    internal static Bitmap LoadImage63()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474015), resourceCulture);
    }

    internal static Bitmap LoadImage64()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474035), resourceCulture);
    }

    internal static Bitmap LoadImage65()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474090), resourceCulture);
    }

    internal static Bitmap LoadImage66()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473863), resourceCulture);
    }

    internal static Bitmap LoadImage67()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473907), resourceCulture);
    }

    internal static Bitmap LoadImage68()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473943), resourceCulture);
    }

    internal static Bitmap LoadImage69()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473973), resourceCulture);
    }

    internal static Bitmap LoadImage70()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474280), resourceCulture);
    }

    internal static Bitmap LoadImage71()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474310), resourceCulture);
    }

    internal static Bitmap LoadImage72()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474353), resourceCulture);
    }

    internal static Bitmap LoadImage73()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474156), resourceCulture);
    }

    internal static Bitmap LoadImage74()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474200), resourceCulture);
    }

    internal static Bitmap LoadImage75()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740474233), resourceCulture);
    }

    internal static Bitmap LoadImage76()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473503), resourceCulture);
    }

    internal static Bitmap LoadImage77()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473533), resourceCulture);
    }

    internal static Bitmap LoadImage78()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473565), resourceCulture);
    }

    internal static Bitmap LoadImage79()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473586), resourceCulture);
    }

    internal static Bitmap LoadImage80()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473365), resourceCulture);
    }

    internal static Bitmap LoadImage81()
    {
        return (Bitmap)ImageResources2.GetResourceManager().GetObject(ResourceStrings.a(1740473398), resourceCulture);
    }
}
