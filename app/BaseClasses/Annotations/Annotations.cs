/*
 * Declares enums for assertion conditions, collection access, implicit-use kinds and implicit-use
 * targets; the CA1707 suppression allows the underscored names.
 */
#pragma warning disable CA1050
#pragma warning disable CA1707

namespace BaseClasses.Annotations;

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
    /// <summary>
    /// ModifyExistingContent (2) combined with 4 gives 6.
    /// </summary>
    UpdatedContent = ModifyExistingContent | 4
}

public enum ImplicitUseKindFlags
{
    /// <summary>
    /// This refers to members declared below it, giving 1 | 2 | 4 = 7.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    Access = 1,
    Assign = 2,
    InstantiatedWithFixedConstructorSignature = 4,
    InstantiatedNoFixedConstructorSignature = 8
}

public enum ImplicitUseTargetFlags
{
    Default = Itself,
    Itself = 1,
    Members = 2,
    WithInheritors = 4,
    /// <summary>
    /// Itself (1) combined with Members (2) gives 3.
    /// </summary>
    WithMembers = Itself | Members
}
#pragma warning restore CA1707
#pragma warning restore CA1050
