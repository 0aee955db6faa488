/*
 * Aggregates per-item outcomes into one import result. Add is called for each ItemImportResult: a
 * success bumps the counter matching its operation type and returns, while a failure becomes an
 * ImportError with a Polish message built from the operation and item type, appended to
 * Report.Errors. Succeeded depends only on the run-level Exception, not on item errors.
 */
using System;

namespace Sklepy.BaseLinker.Imports
{
    public class ImportResult
    {
        public ImportResult()
        {
            Report = new();
        }

        /// <summary>
        /// True only when no run-level exception was set; item failures recorded in Report.Errors
        /// do not change it.
        /// </summary>
        public bool Succeeded => Exception is null;

        public Exception Exception { get; set; }

        public ImportReport Report { get; set; }

        /// <summary>
        /// Set by Add once an item error's message carries the blocked-token marker; nothing here
        /// resets it to false.
        /// </summary>
        public bool IsBlockedToken { get; set; }

        internal void Add(ItemImportResult importResult)
        {
            if (importResult.Succeeded)
            {
                if (importResult.OperationType is ImportOperationType.Added)
                {
                    Report.AddedCounter++;
                }
                else if (importResult.OperationType is ImportOperationType.Updated)
                {
                    Report.UpdatedCounter++;
                }
                else if (importResult.OperationType is ImportOperationType.Deleted)
                {
                    Report.DeletedCounter++;
                }

                // A success with any other operation type still returns here, adding neither a
                // count nor an error.
                return;
            }

            ImportError error = new();

            error.DalbenoId = importResult.DalbenoId;
            error.BaseLinkerId = importResult.BaseLinkerId;

            // An unmatched operation or item type leaves its word null, which interpolates as
            // empty text in the message.
            string operationTypeString = null;
            if (importResult.OperationType is ImportOperationType.Added)
            {
                operationTypeString = "dodawania";
            }
            else if (importResult.OperationType is ImportOperationType.Updated)
            {
                operationTypeString = "aktualizowania";
            }
            else if (importResult.OperationType is ImportOperationType.Deleted)
            {
                operationTypeString = "usuwania";
            }

            string importedItemTypeString = null;
            if (importResult.ImportedItemType is ImportedItemType.Kontrahent)
            {
                importedItemTypeString = "kontrahenta";
            }
            else if (importResult.ImportedItemType is ImportedItemType.Towar)
            {
                importedItemTypeString = "towaru";
            }
            else if (importResult.ImportedItemType is ImportedItemType.ZamowienieBaseLinker)
            {
                importedItemTypeString = "zamówienia";
            }
            else if (importResult.ImportedItemType is ImportedItemType.KategoriaTowaru)
            {
                importedItemTypeString = "kategorii";
            }

            // Example: "Błąd podczas dodawania towaru. DalbenoId=5, BaseLinkerId=ab: …"; a null id
            // prints as empty. Assumes Exception is set, which holds because Succeeded was false.
            error.Message = $"Błąd podczas {operationTypeString} {importedItemTypeString}. DalbenoId={importResult.DalbenoId}, BaseLinkerId={importResult.BaseLinkerId}: {importResult.Exception.Message}";

            Report.Errors.Add(error);

            // One blocked-token error flags the whole run.
            if (error.IsErrorBlockedToken)
            {
                IsBlockedToken = true;
            }
        }
    }
}
