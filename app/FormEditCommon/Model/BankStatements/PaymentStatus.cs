/*
 * Payment states with Polish display descriptions; the values 0, 2, 4 and 5 leave gaps, so 1 and 3
 * name no member.
 */
using System.ComponentModel;

namespace FormEditCommon.Model.BankStatements
{
    public enum PaymentStatus
    {
        [Description("NIE")] 
        NoPayment = 0,
        [Description("CZĘŚCIOWO")] 
        PartialPayment = 2,
        [Description("TAK")] 
        FullPayment = 4,
        [Description("NADPŁATA")]
        Overpayment = 5
    }
}
