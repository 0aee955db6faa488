/*
 * Two-option enumeration; DocumentSaveDisabled is 0, so an unset value defaults to it.
 */
namespace FormEditCommon
{
    public enum ReadOnlyBehavior
    {
        DocumentSaveDisabled,
        DocumentSaveAllowed
    }
}
