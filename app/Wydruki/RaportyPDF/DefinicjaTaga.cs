namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// Tags that XtraBaseReport reads (upper-cased) to move, centre or stretch a control when the
    /// printable width differs from the designed one. PRZESUN and ROZCIAGNIJ are the tags its own
    /// header and footer carry.
    /// </summary>
    public static class DefinicjaTaga
    {
        public const string PrzelicznikBrakTag = "BRAK";
        public const string PrzelicznikRozciagnijGoraTag = "ROZCIAGNIJ_GORA";
        public const string PrzelicznikPrzesunTag = "PRZESUN";
        public const string PrzelicznikPrzesunLewaStronaTag = "PRZESUN_LEWA_STRONA";
        public const string PrzelicznikWysrodkujTag = "WYSRODKUJ";
        public const string PrzelicznikRozciagnijSrodekTag = "ROZCIAGNIJ_SRODEK";
        public const string PrzelicznikRozciagnijTag = "ROZCIAGNIJ";
        public const string PrzelicznikRozciagnijPrawaStronaTag = "ROZCIAGNIJ_PRAWA_STRONA";
    }
}
