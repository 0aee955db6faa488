namespace CommonClassesLib
{
    /// <summary>
    /// Names of the price-type groups (RodzajCeny.Grupa): purchase prices and sale prices.
    /// </summary>
    public static class Constants
    {
        public const string ceny_GrupaCenyZakupowe = "Zakup";
        public const string ceny_GrupaCenySprzedazy = "Sprzedaz";
    }
}
