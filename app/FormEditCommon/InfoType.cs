/*
 * Message kinds numbered from 0; Info is an alias equal to Notice (1).
 */
namespace FormEditCommon
{
    public enum InfoType
    {
        Warning,
        Notice,
        Match,
        Important,
        Error,
        Info = Notice
    }
}
