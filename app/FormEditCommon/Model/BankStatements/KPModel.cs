/*
 * Plain data holder for a numbered, dated value tied to a cash register.
 */
using System;

namespace FormEditCommon.Model.BankStatements
{
    public class KPModel
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public decimal Value { get; set; }
        public string CashRegister { get; set; }
    }
}
