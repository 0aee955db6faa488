/*
 * Holds an export outcome: the skipped documents, the number of exported documents, and validation
 * error messages.
 */
using System.Collections.Generic;

namespace Wydruki.ExportEpp;

public class EppExportResult
{
    public List<SkippedDocument> SkippedDocuments { get; set; }
    public int ExportedDocumentCount { get; set; }
    public string[] ValidationErrors { get; set; }
}
