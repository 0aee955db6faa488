/*
 * Default equals Itself (1), and WithMembers (3) combines Itself with Members (2).
 */
namespace DatabaseLibraries.Annotations
{
    public enum ImplicitUseTargetFlags
    {
        Default = 1,
        Itself = 1,
        Members = 2,
        WithMembers = 3
    }
}
