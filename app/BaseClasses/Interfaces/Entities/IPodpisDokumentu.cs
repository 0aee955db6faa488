/*
 * Names of who issued and who received a document, as settable strings.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IPodpisDokumentu
    {
        string DokumentOdebral { get; set; }

        string DokumentWystawil { get; set; }
    }
}
