/*
 * Turns a JSON array string into a list of KSeF transaction mappings; null or empty text gives an
 * empty list.
 */
using DokumentyKSeF.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BaseClasses.Helpers
{
    public static class MapowanieTransakcjiKSeFHelper
    {
        public static List<MapowanieTransakcjiKSeF> AsMapowaniaTransakcjiKSeF(this string mapowaniaJson)
        {
            if(string.IsNullOrEmpty(mapowaniaJson))
                return new List<MapowanieTransakcjiKSeF>();

            return JsonConvert.DeserializeObject<List<MapowanieTransakcjiKSeF>>(mapowaniaJson);
        }
    }
}
