namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// Which parts of the charts' filter panel are shown: FWykres fills one with every part shown and
    /// hands it to the chosen chart's IFilterVisibility.AskForVisibility, which hides what it does not
    /// use.
    /// </summary>
    public class FilterVisibility
    {
        public bool DatyWidoczne { get; set; } = true;
        public bool DatyZakres { get; set; } = true;
        public bool DatyPrzedzial { get; set; } = true;
        public bool DatyOkresy { get; set; } = true;
        public bool DatyWyborDnia { get; set; } = true;
        public bool DatyWyborMiesiaca { get; set; } = true;
        public bool Dzial { get; set; } = true;
        public bool Kontrahent { get; set; } = true;
        public bool Realizacja { get; set; } = true;
        public bool Waluta { get; set; } = true;
        public bool FiltrWidoczny { get; set; } = true;
        public bool StatystykaWidoczna { get; set; } = true;
    }
}
