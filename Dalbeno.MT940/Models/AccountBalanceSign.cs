/*
 * Marks a balance as debit (value 0) or credit (value 1).
 */
namespace Dalbeno.MT940.Models
{
    public enum AccountBalanceSign
    {
        Debit = 0,
        Credit = 1
    }
}
