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
        /// <summary>The text a validation window's grid shows for the message (011's FWalidacjaSchematuKSeF).</summary>
        public string ErrorMessage { get; set; }
    }
}
