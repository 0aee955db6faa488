/*
 * Implemented by elements that expose an observable collection of JPK fields.
 */
using System.Collections.ObjectModel;

namespace Dalbeno.Jpk.Common.DocumentModel.Interfaces
{
    public interface IHaveJpkFields
    {
        ObservableCollection<JpkField> Fields { get; }
    }
}
