/*
 * Tells the three storage kinds apart, with Unknown as the default zero value.
 */
namespace Sklepy.BaseLinker
{
    public enum StorageType
    {
        Unknown,
        InternalInventory,
        ExternalStorage
    }
}
