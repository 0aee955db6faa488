/*
 * Wraps tax summary lines; XmlElement makes each list item a repeated Tax-Summary-Line element
 * with no enclosing list element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class TaxSummary
    {
        [XmlElement("Tax-Summary-Line")]
        public List<TaxSummaryLine> TaxSummaryLines { get; set; }
    }
}
