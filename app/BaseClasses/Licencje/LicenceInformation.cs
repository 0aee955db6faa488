using System;
using System.Collections.Generic;

namespace BaseClasses.Licencje
{
    /// <summary>
    /// The licence server's answer for one tax number: its status code (1 when licences were found,
    /// else a LicenceStatus), their expiry date and the licence of each application
    /// (DalbenoApplication's number).
    /// </summary>
    [Serializable]
    public class LicenceInformation
    {
        public string TaxId { get; set; }

        public int StatusCode { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public List<ApplicationLicence> ApplicationLicences { get; set; } = new List<ApplicationLicence>();
    }

    [Serializable]
    public class ApplicationLicence
    {
        public int ApplicationId { get; set; }

        public string LicenceNumberHash { get; set; }
    }
}
