using System.Collections.Generic;
using System.Linq;

namespace FormEditReceipt
{
    internal static class KolekcjaHelper
    {
        /// <summary>True when the collection exists and holds at least one element.</summary>
        internal static bool ZawieraElementy<T>(IEnumerable<T> kolekcja)
        {
            return kolekcja != null && kolekcja.Any();
        }
    }
}
