/*
 * Holds the service base address and the source of RSA public parameters used to wrap session
 * keys, with factories for the test and demo environments.
 */
namespace Dalbeno.Ksef.Client
{
    public class KsefOptions
    {
        public string BaseAddress { get; }
        public IRsaParametersProvider EncryptionParametersProvider { get; }

        public static KsefOptions TestEnvOptions(IRsaParametersProvider rsaParametersProvider)
        {
            // The trailing slash keeps the api path when HttpClient resolves relative request URIs
            // against this base.
            return new KsefOptions("https://ksef-test.mf.gov.pl/api/", rsaParametersProvider);
        }

        public static KsefOptions DemoEnvOptions(IRsaParametersProvider rsaParametersProvider)
        {
            return new KsefOptions("https://ksef-demo.mf.gov.pl/api/", rsaParametersProvider);
        }

        public KsefOptions(string baseAddress, IRsaParametersProvider encryptionParametersProvider)
        {
            BaseAddress = baseAddress;
            EncryptionParametersProvider = encryptionParametersProvider;
        }
    }
}
