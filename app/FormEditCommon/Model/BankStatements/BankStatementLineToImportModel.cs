/*
 * Pairs a statement line with its import status and an optional matched document. It keeps an
 * amount that can cover part of the line.
 */
namespace FormEditCommon.Model.BankStatements
{
    public class BankStatementLineToImportModel
    {
        public int? ExistingLineID { get; set; }
        private decimal? _partialAmount = null;
        public BankStatementLineModel StatementLine { get; set; } = new BankStatementLineModel();
        public DocumentModel Document { get; set; }
        public StatementLineStatus Status { get; set; } = StatementLineStatus.NoMatch;
        public int StatusInt => (int)Status;
        public decimal PartialAmount
        {
            get
            {
                // Without an explicit value this falls back to the line's Value, then to 0. For
                // example, with it unset and Value 150.00 the result is 150.00. Once set, the
                // setter's value is returned.
                return _partialAmount ?? StatementLine?.Value ?? 0m;
            }
            set
            {
                _partialAmount = value;
            }
        }

        public BankStatementLineToImportModel OriginalLine { get; set; }
    }
}
