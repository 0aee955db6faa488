/*
 * Supplies the RSA public key for the KSeF client by picking a per-environment provider from the
 * API address. Each provider reads an embedded PEM resource with Bouncy Castle, casts the parsed
 * object to an RSA key and converts it to .NET RSAParameters. The selector falls back to
 * production for null, empty or unrecognised addresses.
 */
using System.IO;
using Dalbeno.Ksef.Client;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System.Security.Cryptography;

namespace DokumentyKSeF.RsaParametersProviders
{
    public static class EnvRsaParamatersProvider
    {
        #region Public methods

        /// <summary>
        /// Exact matches that ignore letter case are tried first, then the keywords demo before
        /// test. Unlike GetMatchingAddress, there is no scheme or trailing-slash normalisation
        /// here, so a near-match of a known address only resolves through the keyword checks or the
        /// production fallback.
        /// </summary>
        public static IRsaParametersProvider Get(string address)
        {
            if(string.IsNullOrEmpty(address))
            {
                return new ProdEnvRsaParametersProvider();
            }
            else if(address.ToLowerInvariant() == CommonClasses.KSeF.ProdAddress.ToLowerInvariant())
            {
                return new ProdEnvRsaParametersProvider();
            }
            else if (address.ToLowerInvariant() == CommonClasses.KSeF.DemoAddress.ToLowerInvariant())
            {
                return new DemoEnvRsaParametersProvider();
            }
            else if (address.ToLowerInvariant() == CommonClasses.KSeF.TestAddress.ToLowerInvariant())
            {
                return new TestEnvRsaParametersProvider();
            }
            else if (address.ToLowerInvariant().Contains("demo"))
            {
                return new DemoEnvRsaParametersProvider();
            }
            else if (address.ToLowerInvariant().Contains("test"))
            {
                return new TestEnvRsaParametersProvider();
            }
            else
            {
                return new ProdEnvRsaParametersProvider();
            }
        }

        #endregion
    }

    public class ProdEnvRsaParametersProvider : IRsaParametersProvider
    {
        #region Implementation of IRsaParametersProvider

        /// <summary>
        /// A new reader and key conversion run on every call, and nothing is cached.
        /// </summary>
        public RSAParameters GetRsaParameters()
        {
            using (MemoryStream ms = new MemoryStream(Dalbeno_Ksef_Client_Resources.ProdEnvPublicKey))
            using (StreamReader sreader = new StreamReader(ms))
            {
                var pemReader = new PemReader(sreader);
                // ReadObject returns the first PEM object in the resource. The cast throws
                // InvalidCastException if that object is not an RsaKeyParameters.
                var publicKey = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)pemReader.ReadObject();
                // A public key fills only the modulus and exponent, which is all that public-key
                // encryption needs.
                var rsaParameters = DotNetUtilities.ToRSAParameters(publicKey);

                return rsaParameters;
            };
        }

        #endregion
    }

    public class DemoEnvRsaParametersProvider : IRsaParametersProvider
    {
        #region Implementation of IRsaParametersProvider

        /// <summary>
        /// Same steps as the production provider, but reading the demo key resource.
        /// </summary>
        public RSAParameters GetRsaParameters()
        {
            using (MemoryStream ms = new MemoryStream(Dalbeno_Ksef_Client_Resources.DemoEnvPublicKey))
            using (StreamReader sreader = new StreamReader(ms))
            {
                var pemReader = new PemReader(sreader);
                var publicKey = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)pemReader.ReadObject();
                var rsaParameters = DotNetUtilities.ToRSAParameters(publicKey);

                return rsaParameters;
            };
        }

        #endregion
    }

    public class TestEnvRsaParametersProvider : IRsaParametersProvider
    {
        #region Implementation of IRsaParametersProvider

        /// <summary>
        /// Same steps as the production provider, but reading the test key resource.
        /// </summary>
        public RSAParameters GetRsaParameters()
        {
            using (MemoryStream ms = new MemoryStream(Dalbeno_Ksef_Client_Resources.TestEnvPublicKey))
            using (StreamReader sreader = new StreamReader(ms))
            {
                var pemReader = new PemReader(sreader);
                var publicKey = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)pemReader.ReadObject();
                var rsaParameters = DotNetUtilities.ToRSAParameters(publicKey);

                return rsaParameters;
            };
        }

        #endregion
    }

}
