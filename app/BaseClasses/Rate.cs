namespace BaseClasses
{
    /// <summary>
    /// One currency's rate of an NBP table: Kurs zł for Przelicznik units of the currency Kod,
    /// from table Tabela of day Dzien.
    /// </summary>
    public class Rate
    {
        public string Dzien { get; set; }
        public string Tabela { get; set; }
        public string Kod { get; set; }
        public decimal Kurs { get; set; }
        public decimal Przelicznik { get; set; }
    }
}
