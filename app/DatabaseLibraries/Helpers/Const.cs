namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Kinds of issue documents in the TYP column of the sales statement (ZestawieniaMagazynowe).
    /// </summary>
    public static class Const
    {
        public const string RW = "RW";
        public const string WZ = "WZ";
        public const string MM = "MM-";
    }
}
