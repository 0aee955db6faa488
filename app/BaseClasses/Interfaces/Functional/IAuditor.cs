/*
 * Records a history entry for a document operation, given either an auditable document or its id
 * and name.
 */
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Interfaces.Functional
{
    public interface IAuditor
    {
        void SaveHistory(IAuditableDocument document, HistoryOfChangesOperation operation);

        void SaveHistory(int documentId, string documentName, HistoryOfChangesOperation operation);
    }
}
