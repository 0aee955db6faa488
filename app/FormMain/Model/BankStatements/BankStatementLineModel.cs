/*
 * Holds one imported statement line; the CSV import sets CurrencyCode to "PLN" and leaves
 * CurrencyDate unset.
 */
using System;

namespace FormMain.Model.BankStatements
{
    public class BankStatementLineModel
    {
        public string MD5 { get; set; }
        public string Description { get; set; }
        public string Payer { get; set; }
        public DateTime Date { get; set; }
        public decimal Value { get; set; }
        public DateTime? CurrencyDate { get; set; }
        public string CurrencyCode { get; set; }
    }
}
