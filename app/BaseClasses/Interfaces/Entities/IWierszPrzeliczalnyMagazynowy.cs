/*
 * A recalculable row that also carries its warehouse ID numbers.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IWierszPrzeliczalnyMagazynowy : IWierszPrzeliczalny
    {
        INumeryIdMagazynowe NumeryMagazynowe { get; set; }
    }
}
