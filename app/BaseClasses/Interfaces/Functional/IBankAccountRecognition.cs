/*
 * Looks up a bank from an account number and returns the result as a string.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IBankAccountRecognition
    {
        string FindBank(string accountNumber);
    }
}
