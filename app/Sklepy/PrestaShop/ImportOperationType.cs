/*
 * Internal PrestaShop set of the import operation kinds: added, updated and deleted.
 */
namespace Sklepy.PrestaShop
{
    internal enum ImportOperationType
    {
        Added,
        Updated,
        Deleted
    }
}
