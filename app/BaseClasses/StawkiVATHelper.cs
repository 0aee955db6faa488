namespace BaseClasses
{
    /// <summary>
    /// VAT rate codes: a percentage 0..100, or one of the special codes of StawkiVAT (249..255).
    /// </summary>
    public static class StawkiVATHelper
    {
        public static int ToInt(StawkiVAT stawka)
        {
            return (int)stawka;
        }

        /// <summary>
        /// A rate read from text: "ZW", "NP", "OO", a number of percent; anything else is the empty rate.
        /// </summary>
        public static int ToInt(string stawka)
        {
            switch ((stawka ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "ZW":
                    return (int)StawkiVAT.ZW;
                case "NP":
                    return (int)StawkiVAT.NP;
                case "OO":
                    return (int)StawkiVAT.OO;
                default:
                    int procent;
                    return int.TryParse(stawka, out procent) ? procent : (int)StawkiVAT.Pusta;
            }
        }

        /// <summary>
        /// The percentage a price is computed with: a special rate carries no tax.
        /// </summary>
        public static int ToCalculation(this int stawka)
        {
            return stawka >= (int)StawkiVAT.NPUE ? 0 : stawka;
        }

        /// <summary>
        /// The rate as printed: "23%", "ZW", "NP", "OO", "0%" for the 0% rates, "" for none.
        /// </summary>
        public static string ToActualString(this int stawka)
        {
            switch ((StawkiVAT)stawka)
            {
                case StawkiVAT.ZW:
                    return "ZW";
                case StawkiVAT.NP:
                    return "NP";
                case StawkiVAT.OO:
                    return "OO";
                case StawkiVAT.Pusta:
                    return string.Empty;
                case StawkiVAT.ZeroProcentWDT:
                case StawkiVAT.ZeroProcentWNT:
                case StawkiVAT.ZeroProcentEksport:
                    return "0%";
                default:
                    return stawka + "%";
            }
        }
    }
}
