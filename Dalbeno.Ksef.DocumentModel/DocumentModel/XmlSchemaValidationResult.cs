/*
 * Data holders for XML schema validation output: each message has text and an exception, and a
 * result groups messages into errors and warnings, both null until assigned.
 */
using System.Collections.Generic;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public class XmlSchemaValidationMessage
    {
        public string Message { get; set; }
        public System.Exception Exception { get; set; }
    }

    public class XmlSchemaValidationResult
    {
        public List<XmlSchemaValidationMessage> Errors { get; set; }
        public List<XmlSchemaValidationMessage> Warnings { get; set; }
    }
}
