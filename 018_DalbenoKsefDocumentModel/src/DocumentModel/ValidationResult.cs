using System.Collections.Generic;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    /// <summary>
    /// The rule errors of a document, one for each element whose rules fail.
    /// </summary>
    public class ValidationResult
    {
        public List<ValidationMessage> Errors { get; set; }
    }

    public class ValidationMessage
    {
        public IElement Element { get; set; }
        public string Error { get; set; }
        public bool IsVisible { get; set; }
    }
}
