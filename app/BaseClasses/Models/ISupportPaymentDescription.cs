/*
 * Exposes a payment identifier and payment title, both read-only strings.
 */
namespace BaseClasses.Models
{
    public interface ISupportPaymentDescription
    {
        string ZaplataIdentyfikator { get; }
        string ZaplataTytul { get; }
    }
}
