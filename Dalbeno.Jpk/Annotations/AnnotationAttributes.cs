/*
 * Declares attribute classes that only carry metadata and have no behaviour of their own.
 * UsedImplicitlyAttribute's shorter constructors all chain to the two-argument one, which fills
 * each omitted flag with its Default value. ValueProviderAttribute records a single name, and the
 * last two attributes have no members and work purely as markers.
 */
using System;

namespace Dalbeno.Jpk.Annotations {
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute {
        public UsedImplicitlyAttribute() :
            this(ImplicitUseKindFlags.Default, ImplicitUseTargetFlags.Default) {
        }

        public UsedImplicitlyAttribute(ImplicitUseKindFlags useKindFlags) :
            this(useKindFlags, ImplicitUseTargetFlags.Default) {
        }

        public UsedImplicitlyAttribute(ImplicitUseTargetFlags targetFlags)
            : this(ImplicitUseKindFlags.Default, targetFlags) {
        }

        /// <summary>
        /// Only this constructor assigns the properties, and the setters are private, so the flags
        /// are fixed once the attribute is built.
        /// </summary>
        public UsedImplicitlyAttribute(
            ImplicitUseKindFlags useKindFlags, ImplicitUseTargetFlags targetFlags) {
            UseKindFlags = useKindFlags;
            TargetFlags = targetFlags;
        }

        public ImplicitUseKindFlags UseKindFlags { get; private set; }
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property |
                    AttributeTargets.Field |
                    AttributeTargets.Parameter)]
    public sealed class ValueProviderAttribute : Attribute {
        public ValueProviderAttribute(string name) {
            Name = name;
        }

        [NotNull]
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlItemBindingOfItemsControlAttribute : Attribute {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlItemsControlAttribute : Attribute {
    }
}
