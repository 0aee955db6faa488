/*
 * Flags for kinds of implicit use; Default is 7, the bitwise union of Access, Assign and
 * InstantiatedWithFixedConstructorSignature (1 | 2 | 4).
 */
namespace DatabaseLibraries.Annotations
{
    public enum ImplicitUseKindFlags
    {
        Default = 7,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }
}
