using System;

namespace BaseClasses.DependencyResolver
{
    /// <summary>
    /// Marks a settable property that DependencyContainer fills with the registered service of its
    /// type after it creates the instance; with no registration the property stays null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class InjectableAttribute : Attribute
    {
    }
}
