namespace Wydruki
{
    /// <summary>
    /// Marks that printed texts carry: the line break of a multi-line field, and the bar that an
    /// address typed on one line uses in its place.
    /// </summary>
    public static class SymbolyDrukowane
    {
        public const string PodzialNaLinie = "\r\n";
        public const string Poziomka = "|";
    }
}
