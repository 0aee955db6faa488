using System;

// Disable unused class warning. This annotation is internal to ReSharper.
// ReSharper disable once UnusedType.Global
namespace CommonClasses.Annotations
{
    /// <summary>
    /// Property parameter indicates to the ReSharper BindingItemTemplate analysis that
    /// this property can be bound the the ItemTemplate's DataContext.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlItemBindingOfItemsControlAttribute : Attribute
    {
    }
}
