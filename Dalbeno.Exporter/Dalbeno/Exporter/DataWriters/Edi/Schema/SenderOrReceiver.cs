/*
 * Serializable party record holding an identifier, tax ID and postal address as strings;
 * XmlSerializer writes each one under its property name and skips null values.
 */
using System;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class SenderOrReceiver
    {
        public string ILN { get; set; }

        public string TaxID { get; set; }

        public string Name { get; set; }

        public string StreetAndNumber { get; set; }

        public string CityName { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }
}
