using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
internal sealed class ImageResources
{
	private static ResourceManager resourceManager;

	private static CultureInfo resourceCulture;

	internal ImageResources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		if (resourceManager == null)
		{
			resourceManager = new ResourceManager(ResourceStrings.a(547581281), typeof(ImageResources).Assembly);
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

	internal static Bitmap GetFirstImage()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStrings.a(547581372), resourceCulture);
	}

	internal static Bitmap GetSecondImage()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStrings.a(547581346), resourceCulture);
	}

	internal static Bitmap GetThirdImage()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStrings.a(547581394), resourceCulture);
	}

	internal static Bitmap GetFourthImage()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStrings.a(547581382), resourceCulture);
	}
}
