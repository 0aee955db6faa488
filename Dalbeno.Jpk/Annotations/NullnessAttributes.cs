using System;

namespace Dalbeno.Jpk.Annotations {
    /// <summary>
    /// Code annotations for the analyzer, as the other attributes here: no runtime effect.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotNullAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CanBeNullAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute { }
}
