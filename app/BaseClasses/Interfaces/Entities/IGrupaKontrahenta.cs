/*
 * A named contractor group with an ID and an active switch.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IGrupaKontrahenta
    {
        int Id { get; set; }

        string Nazwa { get; set; }

        bool Aktywna { get; set; }
    }
}
