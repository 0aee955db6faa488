namespace Dalbeno.Jpk.Common.Utils
{
    /// <summary>
    /// Property names that change handlers compare PropertyChangedEventArgs.PropertyName with.
    /// </summary>
    public static class PropertyPath
    {
        public const string Value = "Value";
    }
}
