namespace Dalbeno.MT940.Models
{
    /// <summary>
    /// Direction of a single operation; kept as a type separate from the balance sign.
    /// </summary>
    public enum OperationSign
    {
        Debit = 0,
        Credit = 1,
        // The name the bank-statement import (014) gives the incoming payments it books as KP receipts.
        Minus = Credit
    }
}
