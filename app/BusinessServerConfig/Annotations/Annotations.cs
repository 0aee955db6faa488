/*
 * Declares three [Flags] enums and one plain enum of four assertion conditions. Members of the
 * flag enums are bit values that can be combined with bitwise OR.
 */
using System;

namespace BusinessServerConfig.Annotations
{
  [Flags]
  public enum CollectionAccessType
  {
    None = 0,

    Read = 1,

    ModifyExistingContent = 2,

    /// <summary>
    /// Evaluates to 6 (2 | 4), so it also includes the ModifyExistingContent bit.
    /// </summary>
    UpdatedContent = ModifyExistingContent | 4
  }

  public enum AssertionConditionType
  {
    IS_TRUE = 0,
    IS_FALSE = 1,
    IS_NULL = 2,
    IS_NOT_NULL = 3
  }

  [Flags]
  public enum ImplicitUseTargetFlags
  {
    Default = Itself,
    Itself = 1,
    Members = 2,
    WithInheritors = 4,
    WithMembers = Itself | Members
  }

  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Combines the first three bits, 1 | 2 | 4 = 7. InstantiatedNoFixedConstructorSignature (8) is
    /// left out.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    Access = 1,
    Assign = 2,
    InstantiatedWithFixedConstructorSignature = 4,
    InstantiatedNoFixedConstructorSignature = 8
  }
}
