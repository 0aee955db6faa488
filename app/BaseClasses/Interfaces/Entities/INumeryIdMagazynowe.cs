/*
 * Three integer IDs: IdWWZ, IdWZ and the warehouse's IdMagazynu.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface INumeryIdMagazynowe
    {
        int IdWWZ { get; set; }

        int IdWZ { get; set; }
        
        int IdMagazynu { get; set; }
    }
}
