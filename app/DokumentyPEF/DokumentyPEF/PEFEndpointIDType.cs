namespace DokumentyPEF
{
    /// <summary>
    /// Scheme codes of a party's EndpointID; the same code InvoiceTypeExtensions.Nip writes.
    /// </summary>
    public static class PEFEndpointIDType
    {
        public const string NIP = "9945";
    }
}
