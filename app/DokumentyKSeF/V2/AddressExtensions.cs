using System;
using System.Linq;

namespace DokumentyKSeF.V2
{
    public static class AddressExtensions
    {
        public static string AddressLine1(this String address)
        {
            var wiersze = address.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            return wiersze.FirstOrDefault();
        }

        public static string AddressLine2(this String address)
        {
            var wiersze = address.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // A single-line or empty address gives null here rather than an empty string. For
            // example, "A\r\nB\r\n C" yields "B C".
            if (wiersze.Length <= 1)
            {
                return null;
            }

            return String.Join(" ", wiersze.Skip(1).Select(s => s.Trim()));
        }
    }
}
