/*
 * Saves a contractor account status along with its tax number, account number and request id.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IStatusKontaKontrahentaSaver
    {
        void SaveStatus(string nip, string konto, string requestID, string status);
    }
}
