/*
 * Names the three operation kinds an import can report: added, updated, deleted.
 */
namespace Sklepy.BaseLinker.Imports
{
    public enum ImportOperationType
    {
        Added,
        Updated,
        Deleted
    }
}
