/*
 * The buyer's name, address and NIP, stored as text on a document.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IDokumentNabywca
    {
        string NabywcaAdres { get; set; }

        string NabywcaNazwa { get; set; }

        string NabywcaNIP { get; set; }
    }
}
