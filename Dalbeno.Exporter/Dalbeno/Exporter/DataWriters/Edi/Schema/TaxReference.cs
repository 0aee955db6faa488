/*
 * Serializable pair of a tax reference's type and number, both plain strings.
 */
using System;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class TaxReference
    {
        public string ReferenceType { get; set; }

        public string ReferenceNumber { get; set; }
    }
}
