/*
 * Checks a contractor's bank account status for a tax number and account number and returns a
 * StatusKontaKontrahentaResult.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IStatusKontaKontrahenta
    {
        StatusKontaKontrahentaResult SprawdzStatusKonta(string nip, string konto);
    }
}
