/*
 * Carries the outcome of importing one item: Succeeded is true only while Exception is null, and
 * ImportResult.Add turns it into a counter or error.
 */
using System;

namespace Sklepy.BaseLinker.Imports
{
    public class ItemImportResult
    {
        public bool Succeeded => Exception is null;

        public Exception Exception { get; set; }

        public ImportOperationType OperationType { get; set; }

        public int? DalbenoId { get; set; }

        public string BaseLinkerId { get; set; }

        public ImportedItemType ImportedItemType { get; set; }

        public DateTime ItemModificationDate { get; set; }
    }
}
