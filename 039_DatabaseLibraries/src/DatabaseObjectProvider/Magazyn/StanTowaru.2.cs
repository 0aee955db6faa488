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

    }
}
