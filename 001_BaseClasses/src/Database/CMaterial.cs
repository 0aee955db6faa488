namespace BaseClasses.Database
{
    /// <summary>
    /// A stock item (towar, materiał) with its purchase prices.
    /// </summary>
    public partial class CMaterial
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public decimal CenaZakupuNetto { get; set; }

        public decimal CenaZakupuBrutto { get; set; }
    }
}
