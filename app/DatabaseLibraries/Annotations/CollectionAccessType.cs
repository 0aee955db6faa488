/*
 * Kinds of collection access; UpdatedContent (6) holds the ModifyExistingContent bit (2) plus the
 * bit 4.
 */
namespace DatabaseLibraries.Annotations
{
    public enum CollectionAccessType
    {
        None = 0,
        Read = 1,
        ModifyExistingContent = 2,
        UpdatedContent = 6
    }
}
