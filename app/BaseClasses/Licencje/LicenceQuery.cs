/*
 * Serializable request that pairs a licence number with a tax identifier.
 */
using System;

namespace BaseClasses.Licencje
{
    [Serializable]
    public class LicenceQuery
    {
        public LicenceQuery()
        { }

        public string LicenceNumber { get; set; }

        public string TaxId { get; set; }
    }
}
