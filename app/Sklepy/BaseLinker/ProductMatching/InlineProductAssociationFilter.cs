namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Parametry filtra powiązań produktów BaseLinker.
    /// </summary>
    public class InlineProductAssociationFilter
    {
        /// <summary>
        /// ID magazynu, którego dotyczy powiązanie. <c>null</c> jeżeli powiązanie dotyczy dowolnego magazynu.
        /// </summary>
        public string StorageId { get; set; }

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
