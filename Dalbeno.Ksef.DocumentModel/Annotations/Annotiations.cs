using System;

namespace Dalbeno.Ksef.DocumentModel.Annotations
{
    /// <summary>
    ///   Indicates how method invocation affects content of the collection.
    /// </summary>
    [Flags]
    public enum CollectionAccessType {
        /// <summary>
        ///   Method does not use or modify content of the collection.
        /// </summary>
        None = 0,
        /// <summary>
        ///   Method only reads content of the collection but does not modify it.
        /// </summary>
        Read = 1,
        /// <summary>
        ///   Method can change content of the collection but does not add new elements.
        /// </summary>
        ModifyExistingContent = 2,
        /// <summary>
        ///   Method can add new elements to the collection.
        /// </summary>
        UpdatedContent = ModifyExistingContent | 4
    }

    /// <summary>
    ///   Specifies assertion type. If the assertion method argument satisfies the condition,
    ///   then the execution continues. Otherwise, execution is assumed to be halted.
    /// </summary>
    public enum AssertionConditionType {
        /// <summary>
        /// Marked parameter should be evaluated to true.
        /// </summary>
        IS_TRUE,
        /// <summary>
        /// Marked parameter should be evaluated to false.
        /// </summary>
        IS_FALSE,
        /// <summary>
        /// Marked parameter should be evaluated to null value. 
        /// </summary>
        IS_NULL, 
        /// <summary>
        /// Marked parameter should be evaluated to not null value.
        /// </summary>
        IS_NOT_NULL,
    }

    /// <summary>
    /// Default combines the first three flags, giving 7.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        /// <summary>
        /// Indicates implicit access.
        /// </summary>
        Access = 1,
        /// <summary>
        /// Indicates implicit assignment to a member.
        /// </summary>
        Assign = 2,
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>
        /// Indicates implicit instantiation of a type.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8
    }

    /// <summary>
    /// Default and Itself share the value 1, so they are indistinguishable at run time.
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default value.
        /// </summary>
        Default = 1,
        /// <summary>
        /// Owner itself of something marked with attribute.
        /// </summary>
        Itself = 1,
        /// <summary>
        /// Members of entity marked with attribute.
        /// </summary>
        Members = 2,
        /// <summary>
        /// Inheritors of entity marked with attribute.
        /// </summary>
        WithInheritors = 4,
        /// <summary>
        /// Entity marked with attribute and all its members.
        /// </summary>
        WithMembers = Itself | Members
    }
}
