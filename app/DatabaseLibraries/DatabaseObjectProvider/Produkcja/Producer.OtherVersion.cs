/*
 * Implements IProdukcja by forwarding each call to the matching Produkcja routine and keeping only
 * the Success flag of its result.
 */
using BaseClasses.Database;
using BaseClasses.Interfaces.Functional;
using Dalbeno.CommonClasses.Manager;
using DatabaseLibraries.DatabaseObjectProvider.Produkcja;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public class Producer : IProdukcja
    {
        public Producer()
        {

        }
        /// <summary>
        /// The interface takes quantity before warehouse id, while Produkcja takes warehouse id
        /// before quantity, so the arguments are reordered here. Any other detail of the result is
        /// discarded.
        /// </summary>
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
