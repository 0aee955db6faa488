/*
 * Holds a quantity of one material in one warehouse.
 */
namespace Sklepy.BaseLinker.Imports
{
    public class StanTowaru
    {
        public int IDMagazynu { get; set; }
        public int IDMaterialu { get; set; }
        public decimal Ilosc { get; set; }
    }
}
