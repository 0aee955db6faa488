/*
 * Saves a contractor VAT status under its tax number.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IStatusVATKontrahentaSaver
    {
        void SaveStatus(string nip, string status);
    }
}
