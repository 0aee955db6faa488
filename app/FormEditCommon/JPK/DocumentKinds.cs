namespace FormEditCommon.JPK
{
    /// <summary>
    /// The kinds of warehouse documents the JPK_MAG editor takes rows from; a row's internal ID is
    /// the kind and the document's ID (PZ_123), which opens the document again.
    /// </summary>
    internal static class DocumentKinds
    {
        public const string PZ = "PZ";
        public const string WZ = "WZ";
        public const string PW = "PW";
        public const string RW = "RW";
        public const string MM = "MM";
    }
}
