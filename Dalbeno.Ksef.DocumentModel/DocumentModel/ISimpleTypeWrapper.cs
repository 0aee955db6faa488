/*
 * Exposes one value as Value, with property-change notification.
 */
using System.ComponentModel;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public interface ISimpleTypeWrapper : INotifyPropertyChanged
    {
        object Value { get; set; }
    }
}
