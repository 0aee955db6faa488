/*
 * A currency, known here only by its symbol.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IWaluta
    {
        string Symbol { get; set; }
    }
}
