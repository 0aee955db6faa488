namespace DatabaseLibraries.DatabaseObjectProvider.Magazyn
{
    /// <summary>
    /// Stock level of one material in one warehouse; Magazyn holds the warehouse name as text, and
    /// Stan is decimal for fractional quantities.
    /// </summary>
    public class StanTowaru
    {
        private int _IDMagazynu;
        private int _IDMaterialu;
        private string _Magazyn;
        private decimal _Stan;

        public StanTowaru()
        {
        }

        public int IDMagazynu
        { set { _IDMagazynu = value; } get { return _IDMagazynu; } }
        public int IDMaterialu
        { set { _IDMaterialu = value; } get { return _IDMaterialu; } }
        public string Magazyn
        { set { _Magazyn = value; } get { return _Magazyn; } }
        public decimal Stan
        { set { _Stan = value; } get { return _Stan; } }

        /// <summary>The quantity reserved for documents (the goods editor's components grid).</summary>
        public decimal IlePrzypisano { get; set; }

        /// <summary>Marks a stock row that the goods editor books as a PW / RW difference.</summary>
        public bool Aktywny { get; set; }

    }
}
