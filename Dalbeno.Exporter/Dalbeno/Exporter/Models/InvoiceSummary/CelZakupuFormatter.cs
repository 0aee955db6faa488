/*
 * Turns a CelZakupu value into text through a static two-entry map, filled with StringResources
 * lookups the first time the type is used.
 */
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class CelZakupuFormatter : IFormatter<CelZakupu>
    {
        static Dictionary<CelZakupu, string> _mapa = new Dictionary<CelZakupu, string>() 
        { 
            { CelZakupu.BezOdliczenia, StringResources.LookupString(562302471) }, 
            { CelZakupu.SprzedazOpodatkowana, StringResources.LookupString(562302494) } 
        };

        public string Format(CelZakupu value)
        {
            // A value not in the map throws KeyNotFoundException.
            return _mapa[value];
        }
    }
}
