namespace CommonClasses
{
    /// <summary>
    /// Przeznaczona do przechowywania danych o parametrach importu dokumnetów 
    /// między innymi Faktury Kosztowe/Faktury zakupu.
    /// </summary>
    public class ImportOptions
    {
        /// <summary>
        /// This is a plain holder for import settings. Both modes start at their enum default
        /// value.
        /// </summary>
        private WarehouseMatchMode magazynDopasowanieMetoda;
        private ProductMatchMode symbolDopasowanieMetoda;

        public ImportOptions()
        {
        }

        public WarehouseMatchMode WarehouseMatchMode
        {
            get => magazynDopasowanieMetoda;
            set => magazynDopasowanieMetoda = value;
        }

        public ProductMatchMode ProductMatchMode
        {
            get => symbolDopasowanieMetoda;
            set => symbolDopasowanieMetoda = value;
        }
    }
}
