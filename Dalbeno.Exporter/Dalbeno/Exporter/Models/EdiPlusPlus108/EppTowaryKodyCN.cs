/*
 * Named section of CN code rows. Its only ordered field is the name, read once per instance from a
 * string resource by numeric key, and its list starts empty.
 */
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppTowaryKodyCN : EppRecord
    {
        private readonly string _nazwa = StringResources.LookupString(562313211);

        public EppTowaryKodyCN()
        {
            TowaryKodyCN = new List<EppTowaryKodCN>();
        }

        [Width(1)]
        public string Nazwa { get { return _nazwa; } }

        public List<EppTowaryKodCN> TowaryKodyCN { get; set; }
    }
}
