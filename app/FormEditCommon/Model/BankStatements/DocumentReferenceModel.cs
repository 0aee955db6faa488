/*
 * Points at a document by its Guid, type and number.
 */
using System;

namespace FormEditCommon.Model.BankStatements
{
    public class DocumentReferenceModel
    {
        public Guid Guid { get; set; }
        public DocumentType Type { get; set; }
        public string Number { get; set; }
    }
}
