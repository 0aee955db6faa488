/*
 * Identifies a document by its Guid, DocumentType and Number only, the same three identity values
 * DocumentModel carries, without its amount, date or contractor data.
 */
using System;
using FormEditCommon.Model.BankStatements;

namespace FormMain.Model.BankStatements
{
    public class DocumentReferenceModel
    {
        Guid _guid;

        DocumentType _type;

        string _number;

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public DocumentType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }
    }
}
