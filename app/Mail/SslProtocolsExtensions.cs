/*
 * Named SslProtocols constants for TLS 1.0 to 1.2; Tls10 maps to SslProtocols.Tls.
 */
namespace Mail
{
    using System.Security.Authentication;

    public static class SslProtocolsExtensions
    {
        public const SslProtocols Tls12 = SslProtocols.Tls12;

        public const SslProtocols Tls11 = SslProtocols.Tls11;

        public const SslProtocols Tls10 = SslProtocols.Tls;
    }
}
