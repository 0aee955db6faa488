/*
 * Wraps an import run's report and run-level exception, and folds per-item results into that
 * report: each success bumps one counter chosen by operation type, and each failure becomes an
 * ImportError with a composed message. Succeeded reflects only the run-level exception, not
 * per-item errors.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop;

namespace Sklepy.PrestaShop
{
    public class ImportResult
    {
        public bool Succeeded => Exception == null;
        public Exception Exception { get; set; }
        public ImportReport Report { get; set; }

        public ImportResult()
        {
            Report = new ImportReport();
        }

        /// <summary>
        /// A success whose operation type matches none of the three cases changes nothing;
        /// increaseErrorCounter is only copied onto the error and never read here.
        /// </summary>
        internal void Add(ItemImportResult importResult, bool increaseErrorCounter = true)
        {
            if (importResult.Succeeded)
            {
                if (importResult.OperationType == ImportOperationType.Added)
                {
                    Report.AddedCounter++;
                }
                else if (importResult.OperationType == ImportOperationType.Updated)
                {
                    Report.UpdatedCounter++;
                }
                else if (importResult.OperationType == ImportOperationType.Deleted)
                {
                    Report.DeletedCounter++;
                }
            }
            else
            {
                var error = new ImportError();

                // A zero DokumentId is stored as null, so the ID is blank in both the error and
                // the message.
                var dokumentId = importResult.DokumentId == 0 ? null : importResult.DokumentId;

                error.Id = dokumentId;
                error.PrestaShopId = importResult.PrestaShopId;

                // An unmatched operation or item type leaves these null, which interpolates as
                // empty text.
                string operationName = null;
                if (importResult.OperationType == ImportOperationType.Added)
                {
                    operationName = "dodawania";
                }
                else if (importResult.OperationType == ImportOperationType.Updated)
                {
                    operationName = "aktualizowania";
                }
                else if (importResult.OperationType == ImportOperationType.Deleted)
                {
                    operationName = "usuwania";
                }

                string zrodloName = null;
                string zrodloIdName = null;
                if (importResult.ImportedItemType == ImportedItemType.Kontrahent)
                {
                    zrodloName = "kontrahenta";
                    zrodloIdName = "ID_Customer";
                }
                else if (importResult.ImportedItemType == ImportedItemType.Towar)
                {
                    zrodloName = "towaru";
                    zrodloIdName = "ID_Product";
                }
                else if (importResult.ImportedItemType == ImportedItemType.ZamowieniePrestaShop)
                {
                    zrodloName = "zamówienia";
                    zrodloIdName = "ID_Order";
                }

                // A failure implies a non-null Exception, since Succeeded is false. Example: a
                // failed Added Towar with DokumentId 0 and PrestaShopId 42 gives Id null and a
                // message containing ID=, ID_Product=42, followed by the exception text.
                error.Message = $"Błąd podczas {operationName} {zrodloName}. ID={dokumentId}, {zrodloIdName}={importResult.PrestaShopId}: {importResult.Exception.Message}";
                error.IncreaseErrorCounter = increaseErrorCounter;
                Report.Errors.Add(error);
            }
        }
    }
}
