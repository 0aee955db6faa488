/*
 * Result of looking up a local material, with the field and value used.
 */
using BaseClasses.Database;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class DalbenoProductMatch
    {
        public CMaterial Material { get; set; }

        /// <summary>
        /// True only when a material was found.
        /// </summary>
        public bool IsMatch => Material != null;
        public string NameOfFieldToMatch { get; set; }
        public string ValueOfFieldToMatch { get; set; }
    }
}
