/*
 * Wraps a statement line for import, together with its match status (NoMatch by default) and an
 * assigned document. It also carries an optional id of an already stored line, an optional partial
 * amount and a reference to another line of the same type.
 */
using FormEditCommon.Model.BankStatements;

namespace FormMain.Model.BankStatements
{
    public class BankStatementLineToImportModel
    {
        private decimal? m_PartialAmount;
        private int? m_ExistingLineID;

        private BankStatementLineModel m_StatementLine = new BankStatementLineModel();
        private StatementLineStatus m_Status = StatementLineStatus.NoMatch;
        private DocumentModel m_Document;
        private BankStatementLineToImportModel m_OriginalLine;

        public BankStatementLineToImportModel()
        {
        }


        public int? ExistingLineID
        {
            get { return m_ExistingLineID; }
            set { m_ExistingLineID = value; }
        }

        public BankStatementLineModel StatementLine
        {
            get { return m_StatementLine; }
            set { m_StatementLine = value; }
        }

        public DocumentModel Document
        {
            get { return m_Document; }
            set { m_Document = value; }
        }

        public StatementLineStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Exposes Status as its underlying integer value.
        /// </summary>
        public int StatusInt
        {
            get { return (int)Status; }
        }

        public decimal PartialAmount
        {
            get
            {
                // If no partial amount was set, the line's full value is used, and zero is used
                // when StatementLine is null. For example, a 150.00 line with no partial amount
                // gives 150.00. Setting 0 gives 0, because only a null field falls back.
                return m_PartialAmount ?? StatementLine?.Value ?? decimal.Zero;
            }

            set
            {
                m_PartialAmount = value;
            }
        }

        public BankStatementLineToImportModel OriginalLine
        {
            get
            {
                return m_OriginalLine;
            }

            set
            {
                m_OriginalLine = value;
            }
        }
    }
}
