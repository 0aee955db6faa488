/*
 * Finds documents whose number appears in a bank statement line's description. SetDocumentFilter
 * must run before FindMatchingDocuments. It only stores a lazy loader, so the database query runs
 * on the first match. Every later match reuses that list until the filter is set again.
 */
using System;
using FormEditCommon.Model.BankStatements;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;
using DatabaseLibraries;

namespace FormMain.Model.BankStatements
{
    public class BankStatementDocumentMatcher
    {
        /// <summary>
        /// Null until SetDocumentFilter is called; FindMatchingDocuments reads Value without
        /// checking for null.
        /// </summary>
        private Lazy<List<DocumentReferenceModel>> m_LazyDocuments;

        public BankStatementDocumentMatcher()
        {
        }


        public void SetDocumentFilter(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
        {
            m_LazyDocuments = new Lazy<List<DocumentReferenceModel>>(() => { return LoadPotentialDocuments(dataOd, dataDo, tylkoNiezaplacone); });
        }

        public List<DocumentReferenceModel> FindMatchingDocuments(BankStatementLineModel model)
        {
            List<DocumentReferenceModel> matchingDocuments = new List<DocumentReferenceModel>();
            foreach (DocumentReferenceModel document in m_LazyDocuments.Value)
            {
                // The number must have a non-digit character on each side. For example, "12"
                // matches in "FV 12/A" but not in "FV 123". A number that starts or ends the
                // description has no character on that side, so it is not found.
                var pattern = @"\D" + Regex.Escape(document.Number) + @"\D";
                if (Regex.IsMatch(model.Description, pattern))
                {
                    matchingDocuments.Add(document);
                }
            }

            return matchingDocuments;
        }

        private List<DocumentReferenceModel> LoadPotentialDocuments(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
        {
            using (var navDB = new NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania())
            {
                // Maps each row's ID_DOKUMENTU, NR_DOKUMENTU and ID_RODZAJ columns to the
                // document's Guid, Number and Type.
                return ((IEnumerable<DataRow>)navDB.DajDokumenty(dataOd, dataDo, tylkoNiezaplacone)).Select(row => new DocumentReferenceModel
                {
                    Guid = DataGettingHelper.ToGuidOrEmpty(row["ID_DOKUMENTU"]),
                    Number = DataGettingHelper.ToString(row["NR_DOKUMENTU"]),
                    Type = (DocumentType)DataGettingHelper.ToInt(row["ID_RODZAJ"])
                }).ToList();
            }
        }
    }
}
