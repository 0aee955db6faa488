/*
 * The seller's name, address and NIP, stored as text on a document.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IDokumentSprzedawca
    {
        string SprzedawcaAdres { get; set; }

        string SprzedawcaNazwa { get; set; }

        string SprzedawcaNIP { get; set; }
    }
}
