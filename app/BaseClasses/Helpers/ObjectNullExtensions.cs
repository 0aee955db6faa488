namespace BaseClasses.Helpers
{
    /// <summary>
    /// DataGettingHelper.IsNotNull in the form its callers write: value.IsNotNull().
    /// </summary>
    public static class ObjectNullExtensions
    {
        public static bool IsNotNull(this object value) => DataGettingHelper.IsNotNull(value);
    }
}
