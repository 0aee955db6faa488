using System;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    /// <summary>A contact of the seller in the EDI invoice.</summary>
    [Serializable]
    public class ContactInformation
    {
        public string ContactPerson { get; set; }
        public string PhoneNumber { get; set; }
        public string ElectronicMail { get; set; }
    }
}
