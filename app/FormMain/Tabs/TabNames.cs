namespace FormMain.Tabs
{
    /// <summary>
    /// The tabs' own Guids, as their NestedableFormDescription attributes give them.
    /// </summary>
    internal static class TabGuids
    {
        internal const string homeMainForm = "3D32A917-47E8-4F7E-8BA6-744C3B875637";
        internal const string firmNestedForm = "30C39123-5984-4A1F-98F4-BB56AADC5188";
    }

    /// <summary>
    /// Names of the settings the tabs write; each is the key the program reads it back by.
    /// </summary>
    internal static class SettingNames
    {
        /// <summary>The company chosen at start (SettingsManager reads it into CCommonSettings.PodmiotDomyslny).</summary>
        internal const string startUpCompany = "UstDef.PodDom";
    }
}
