namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    /// <summary>
    /// Informacje wstępne kontrahentów.
    /// </summary>
    public class EppKontrahenciNaglowek : EppRecord
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EppKontrahenciNaglowek()
        {
        }

        /// <summary>
        /// Nazwa struktury danych (bez prefiksu).
        /// </summary>
        /// <value>Nazwa struktury danych (bez prefiksu).</value>
        [Width(1)]
        public string Nazwa
        {
            get
            {
                // The section name comes from a resource lookup by numeric key and has no setter.
                // It is the only column of this header.
                return StringResources.LookupString(562315190);
            }
        }
    }
}
