/*
 * Finds documents whose number appears as a whole word in a bank statement line's description.
 * SetDocumentFilter must be called first, because Documents stays null until then. It only records
 * a lazy load. The documents are read from the repository on the first FindMatchingDocuments call,
 * and later calls reuse that list until the filter is set again.
 */
using BaseClasses.Helpers;
using DatabaseLibraries;
using FormEditCommon.Model.BankStatements;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace FormEditCommon.Model.BankStatements
{
    public class BankStatementDocumentMatcher
    {
        /// <summary>
        /// Holds the documents loaded at most once per filter, since each SetDocumentFilter call
        /// replaces the Lazy and the next match reloads.
        /// </summary>
        Lazy<List<DocumentReferenceModel>> Documents;

        public BankStatementDocumentMatcher()
        {
        }
        public void SetDocumentFilter(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
        {
            Documents = new Lazy<List<DocumentReferenceModel>>(() => DajDokumenty(dataOd, dataDo, tylkoNiezaplacone));
        }

        public List<DocumentReferenceModel> FindMatchingDocuments(BankStatementLineModel model)
        {
            var matchingDokumenty = new List<DocumentReferenceModel>();
            // The first read of Value runs DajDokumenty.
            foreach (var fk in Documents.Value)
            {
                // The number goes into the pattern escaped. \b needs a word character at each
                // edge, so "FV/12" matches in "zapl. FV/12" but not in "FV/123".
                var haniebnyWorzorzec = @"\b" + Regex.Escape(fk.Number) + @"\b";
                // A null description matches nothing, so the result is an empty list.
                if (model.Description != null && Regex.IsMatch(model.Description, haniebnyWorzorzec))
                {
                    matchingDokumenty.Add(fk);
                }
            }
            return matchingDokumenty;
        }

        private List<DocumentReferenceModel> DajDokumenty(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
        {
            using (var repo = new NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania())
            {
                // ToList runs inside the using block, so every row is read before the repository
                // is disposed.
                var r = repo.DajDokumenty(dataOd, dataDo, tylkoNiezaplacone)
                    .Select(x => new DocumentReferenceModel()
                    {
                        Guid = x["DocumentGUID"].ToGuidOrEmpty(),
                        Number = DataGettingHelper.ToString(x["DocumentNo_"]),
                        Type = (DocumentType) x["DocumentType"].ToInt(),
                    }).ToList();

                return r;
            }
        }
    }
}
