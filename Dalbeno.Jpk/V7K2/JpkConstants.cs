namespace Dalbeno.Jpk.Common
{
    /// <summary>
    /// The system code and schema version of the JPK files, as the published schemas name them in
    /// KodFormularza's kodSystemowy and wersjaSchemy attributes.
    /// </summary>
    public static class JpkConstants
    {
        public const string KodSystemowyJpkV7K2 = "JPK_V7K (2)";
        public const string WersjaSchemyJpkV7K2 = "1-0E";
    }
}
