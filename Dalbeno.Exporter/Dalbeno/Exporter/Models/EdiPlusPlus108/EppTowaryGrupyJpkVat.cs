/*
 * Named section holding GTU group rows. Only Nazwa has a Width, so GetOrderedFields returns just
 * the name and leaves the rows to the caller.
 */
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppTowaryGrupyJpkVat : EppRecord
    {
        private readonly string _nazwa = StringResources.LookupString(562311187);

        public EppTowaryGrupyJpkVat()
        {
            GrupyJpkVat = new List<EppTowaryGrupaJpkVat>();
        }

        [Width(1)]
        public string Nazwa { get { return _nazwa; } }

        public List<EppTowaryGrupaJpkVat> GrupyJpkVat { get; set; }
    }
}
