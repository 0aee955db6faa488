namespace FormEditCore
{
    /// <summary>
    /// The Guids the invoice lists identify themselves by (FFakturySprzedazy's own is this one).
    /// </summary>
    public static class AppGuids
    {
        public const string FakturySprzedazy = "{63A80AA0-D021-49B1-982E-B3DFAFD30814}";
    }
}
