/*
 * Implemented by elements that expose an observable collection of JPK sections.
 */
using System.Collections.ObjectModel;

namespace Dalbeno.Jpk.Common.DocumentModel.Interfaces
{
    public interface IHaveJpkSections
    {
        ObservableCollection<JpkSection> Sections { get; }
    }
}
