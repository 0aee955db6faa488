/*
 * Gives a document a settable number string.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface INrDokumentu
    {
        string NrDokumentu { get; set; }
    }
}
