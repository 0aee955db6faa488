/*
 * Declares a production service where CanProduce and Produce take the same material, quantity and
 * warehouse id and both return a boolean.
 */
using BaseClasses.Database;

namespace BaseClasses.Interfaces.Functional
{
    public interface IProdukcja
    {
        bool CanProduce(CMaterial material, decimal ilosc, int idMagazynu);
        bool Produce(CMaterial material, decimal ilosc, int idMagazynu);
    }
}
