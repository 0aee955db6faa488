/*
 * Says whether an operation is booked (Accounting, 0) or off-book (OffBook, 1).
 */
namespace Dalbeno.MT940.Models
{
    public enum OperationType
    {
        Accounting = 0,
        OffBook = 1
    }
}
