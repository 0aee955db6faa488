/*
 * Implements IProdukcja by passing calls to Produkcja.CanProduce and Produkcja.Produkuj. The
 * interface takes the quantity before the warehouse id, and the calls take the warehouse id first.
 * Only each result's Success flag is returned.
 */
using BaseClasses.Database;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public class Producer : IProdukcja
    {
        public Producer()
        {
        }

        public bool CanProduce(CMaterial material, decimal ilosc, int idMagazynu)
        {
            return Produkcja.CanProduce(material, idMagazynu, ilosc).Success;
        }

        public bool Produce(CMaterial material, decimal ilosc, int idMagazynu)
        {
            return Produkcja.Produkuj(material, idMagazynu, ilosc).Success;
        }
    }
}
