using System;

// Disable unused class warning. This annotation is internal to ReSharper.
// ReSharper disable once UnusedType.Global
namespace CommonClasses.Annotations
{
    /// <summary>
    /// Class parameter indicates to the ReSharper BindingItemTemplate analysis that
    /// this class can be bound as a ItemsControl.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlItemsControlAttribute : Attribute
    {
    }
}
