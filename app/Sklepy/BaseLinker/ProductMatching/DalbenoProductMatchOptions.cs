using DatabaseLibraries.DatabaseObjectProvider.Towary;

namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Opcje wyszukiwania produktu w bazie danych Dalbeno.
    /// </summary>
    public class DalbenoProductMatchOptions
    {
        /// <summary>
        /// EAN produktu.
        /// </summary>
        public string Ean { get; set; }

        /// <summary>
        /// SKU produktu.
        /// </summary>
        public string Sku { get; set; }

        /// <summary>
        /// Nazwa produktu.
        /// </summary>
        public string Name { get; set; }
    }
}
