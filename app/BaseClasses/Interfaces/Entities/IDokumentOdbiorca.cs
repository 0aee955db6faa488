/*
 * Recipient fields on a document; IDOdbiorcy is nullable, so a recipient can be given with no
 * linked record.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IDokumentOdbiorca
    {
        int? IDOdbiorcy { get; set; }

        string OdbiorcaAdres { get; set; }

        string OdbiorcaNazwa { get; set; }

        string OdbiorcaNIP { get; set; }
    }
}
