/*
 * Internal single-method contract; implementers update their collection item counts when it is
 * called.
 */
namespace Dalbeno.Ksef.DocumentModel.Models
{
    internal interface IUpdateCollectionItemsCount
    {
        void UpdateCollectionItemsCount();
    }
}
