using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
sealed class Resources2
{
    private static global::System.Resources.ResourceManager resourceManager;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources2()
    {
    }

    /// <summary>
    /// Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            resourceManager = new global::System.Resources.ResourceManager(global::h.a(75148311), typeof(Resources2).Assembly);
        }

        return resourceManager;
    }

    /// <summary>
    /// Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
    /// przypadków przeszukiwania zasobów z użyciem tej silnie typizowanej klasy zasobów.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap01()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148528), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap02()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148510), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap03()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148470), resourceCulture);
    }

    internal static global::System.Drawing.Bitmap GetBitmap04()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148653), resourceCulture);
    }

    internal static string GetText01()
    {
        return GetResourceManager().GetString(global::h.a(75148621), resourceCulture);
    }

    internal static string GetText02()
    {
        return GetResourceManager().GetString(global::h.a(75148584), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap05()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148544), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap06()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148563), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap07()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148773), resourceCulture);
    }

    internal static string GetText03()
    {
        return GetResourceManager().GetString(global::h.a(75148788), resourceCulture);
    }

    internal static string GetText04()
    {
        return GetResourceManager().GetString(global::h.a(75148765), resourceCulture);
    }

    internal static string GetText05()
    {
        return GetResourceManager().GetString(global::h.a(75148711), resourceCulture);
    }

    internal static string GetText06()
    {
        return GetResourceManager().GetString(global::h.a(75148685), resourceCulture);
    }

    internal static string GetText07()
    {
        return GetResourceManager().GetString(global::h.a(75148688), resourceCulture);
    }

    internal static string GetText08()
    {
        return GetResourceManager().GetString(global::h.a(75148920), resourceCulture);
    }

    internal static string GetText09()
    {
        return GetResourceManager().GetString(global::h.a(75148864), resourceCulture);
    }

    internal static string GetText10()
    {
        return GetResourceManager().GetString(global::h.a(75148838), resourceCulture);
    }

    /// <summary>
    /// Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap08()
    {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(global::h.a(75148814), resourceCulture);
    }
}
