using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries
{
    /// <summary>
    /// Records each change of a document in the audit table wyAudit, which NavBDAudit reads: the
    /// operation, the document's name and id, its XML (when the document is given), the session and
    /// the computer.
    /// </summary>
    public class DatabaseAuditor : IAuditor
    {
        public void SaveHistory(IAuditableDocument document, HistoryOfChangesOperation operation)
        {
            Save(document.AuditDocumentId, document.AuditDocumentName, document.ToAuditableXml(), operation);
        }

        public void SaveHistory(int documentId, string documentName, HistoryOfChangesOperation operation)
        {
            Save(documentId, documentName, null, operation);
        }

        private static void Save(int documentId, string documentName, string content, HistoryOfChangesOperation operation)
        {
            using (var db = new CBDBase())
            {
                db.ExecuteQuery(
                    "INSERT INTO wyAudit (DataCzas, Akcja, Obiekt, Klucz, ZawartoscOpis, ID_Sesji, Komputer) " +
                    "VALUES (@DataCzas, @Akcja, @Obiekt, @Klucz, @ZawartoscOpis, @ID_Sesji, @Komputer)",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@DataCzas", SqlDbType.DateTime) { Value = DateTime.Now },
                        new SqlParameter("@Akcja", SqlDbType.Int) { Value = (int)operation },
                        new SqlParameter("@Obiekt", SqlDbType.NVarChar) { Value = (object)documentName ?? DBNull.Value },
                        new SqlParameter("@Klucz", SqlDbType.NVarChar) { Value = documentId.ToString() },
                        new SqlParameter("@ZawartoscOpis", SqlDbType.NVarChar) { Value = (object)content ?? DBNull.Value },
                        new SqlParameter("@ID_Sesji", SqlDbType.Int) { Value = CCommonSettings.IDSesji },
                        new SqlParameter("@Komputer", SqlDbType.NVarChar) { Value = Environment.MachineName }
                    });
            }
        }
    }

    /// <summary>
    /// The auditor used when auditing is switched off: it records nothing.
    /// </summary>
    public class DummyAuditor : IAuditor
    {
        public void SaveHistory(IAuditableDocument document, HistoryOfChangesOperation operation)
        {
        }

        public void SaveHistory(int documentId, string documentName, HistoryOfChangesOperation operation)
        {
        }
    }
}
