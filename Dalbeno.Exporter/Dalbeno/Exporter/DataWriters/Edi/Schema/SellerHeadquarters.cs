/*
 * Serializable headquarters address record; every property is a string written under its own name,
 * and null ones are omitted.
 */
using System;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class SellerHeadquarters
    {
        public string ILN { get; set; }

        public string Name { get; set; }

        public string StreetAndNumber { get; set; }

        public string CityName { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }
}
