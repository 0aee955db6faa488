/*
 * Named SecurityProtocolType constants; Tls10 maps to SecurityProtocolType.Tls, and SystemDefault
 * lets the operating system choose the protocol.
 */
namespace Mail
{
    using System.Net;

    public static class SecurityProtocolTypeExtensions
    {
        public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        public const SecurityProtocolType Tls11 = SecurityProtocolType.Tls11;

        public const SecurityProtocolType Tls10 = SecurityProtocolType.Tls;

        public const SecurityProtocolType SystemDefault = SecurityProtocolType.SystemDefault;
    }
}
