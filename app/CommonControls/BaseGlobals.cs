namespace CommonControls
{
    /// <summary>
    /// Font names of the form headers (TortazoHeader): the light and regular Segoe UI where they
    /// are installed, else the older system font.
    /// </summary>
    internal static class BaseGlobals
    {
        internal const string HeaderFont0 = "Segoe UI Light";
        internal const string HeaderFont = "Segoe UI";
        internal const string HeaderFont1 = "Microsoft Sans Serif";
    }
}
