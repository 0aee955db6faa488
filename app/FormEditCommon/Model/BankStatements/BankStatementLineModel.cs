/*
 * Holds one bank statement line's data. Its Description is the text that
 * BankStatementDocumentMatcher searches for document numbers.
 */
using System;

namespace FormEditCommon.Model.BankStatements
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
