/*
 * Supplies a UTF-8 encoding that writes no byte-order mark.
 */
using System.Text;

namespace Dalbeno.Ksef.Client.Signing
{
    internal class Encoding
    {
        internal static System.Text.Encoding UTF8 => new UTF8Encoding(false);
    }
}
