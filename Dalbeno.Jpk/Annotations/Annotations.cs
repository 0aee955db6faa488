/*
 * Enums used as annotation arguments; several values are bitwise combinations of other members of
 * the same enum.
 */
namespace Dalbeno.Jpk.Annotations
{
    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3
    }

    public enum CollectionAccessType
    {
        None = 0,
        Read = 1,
        ModifyExistingContent = 2,
        UpdatedContent = 6
    }

    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 7, the bitwise OR of Access (1), Assign (2) and
        /// InstantiatedWithFixedConstructorSignature (4).
        /// </summary>
        Default = 7,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }

    public enum ImplicitUseTargetFlags
    {
        Default = 1,
        Itself = 1,
        Members = 2,
        /// <summary>
        /// WithMembers is 3, Itself (1) OR Members (2).
        /// </summary>
        WithMembers = 3
    }
}
