/*
 * Marks a record that carries a split-payment switch.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface ISplitPayment
    {
        bool SplitPayment { get; set; }
    }
}
