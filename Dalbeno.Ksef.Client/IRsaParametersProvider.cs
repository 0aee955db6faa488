/*
 * Supplies RSA key parameters; implementations decide where the key comes from.
 */
using System.Security.Cryptography;

namespace Dalbeno.Ksef.Client
{
    public interface IRsaParametersProvider
    {
        RSAParameters GetRsaParameters();
    }
}
