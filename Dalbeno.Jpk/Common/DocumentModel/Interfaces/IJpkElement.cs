/*
 * Name and description shared by the JPK document's elements.
 */
namespace Dalbeno.Jpk.Common.DocumentModel.Interfaces
{
    public interface IJpkElement
    {
        string Name { get; }
        string Description { get; }
    }
}
