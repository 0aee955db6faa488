namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// Kinds of address Podmiot.TypAdresu tells apart: Polski is the country code of Poland, which
    /// Adres.KodPanstwa is compared with; every other code is Zagraniczny.
    /// </summary>
    internal static class RodzajAdresu
    {
        public const string Polski = "PL";

        public const string Zagraniczny = "ZAGRANICZNY";
    }
}
