using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// What JpkDocument.Validate found: field errors and schema errors.
    /// </summary>
    public class JpkValidationResult {
        public List<string> Errors { get; } = new List<string>();

        public bool IsValid => Errors.Count == 0;
    }
}
