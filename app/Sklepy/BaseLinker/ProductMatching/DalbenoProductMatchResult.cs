using DatabaseLibraries.DatabaseObjectProvider.Towary;

namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Wynik wyszukiwania produktu w bazie danych Dalbeno.
    /// </summary>
    public class DalbenoProductMatchResult
    {
        /// <summary>
        /// Znaleziony produkt; <c>null</c> jeżeli produkt nie został znaleziony.
        /// </summary>
        public Towar Towar { get; set; }

        /// <summary>
        /// Określa, czy produkt został znaleziony.
        /// </summary>
        public bool IsMatch => Towar != null;

        /// <summary>
        /// Nazwa zastosowanego trybu dopasowywania produktów (np. po SKU, po EAN itp...).
        /// </summary>
        public string MatchMode { get; set; }

        /// <summary>
        /// Wartość kryterium, na podstawie którego potencjalnie dopasowano produkt (np. konkretna wartość EAN lub SKU).
        /// </summary>
        public string MatchValue { get; set; }
    }
}
