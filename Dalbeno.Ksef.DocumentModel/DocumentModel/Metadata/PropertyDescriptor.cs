/*
 * Passes every metadata question about a property (name, display text, visibility, order, length
 * limits, pattern, validation message, enum values) to the per-type descriptor that
 * PropertyDescriptorProvider.Instance returns for the owner type. The descriptor is fetched again
 * on each call, so replacing the provider's Instance changes later answers right away. The members
 * that take propertyOwner also pass the owning object on to the descriptor.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata
{
	public class PropertyDescriptor
    {
	    /// <summary>
	    /// Settable, so a subclass that overrides the virtual members can replace the default
	    /// facade for every caller that goes through Instance.
	    /// </summary>
	    public static PropertyDescriptor Instance { get; set; } = new PropertyDescriptor();

		/// <summary>
		/// The owner type is the cache key in the provider; on a miss the provider builds and
		/// stores a default descriptor for that type before answering.
		/// </summary>
		public virtual object DefaultValue(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).DefaultValue(propertyName);
		}

		public virtual string Name(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).Name(propertyName);
		}

	    public string DisplayName(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).DisplayName(propertyName);
		}

		public virtual string Description(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).Description(propertyName);
		}

		public virtual bool IsVisible(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).IsVisible(propertyName);
		}

		public virtual int Order(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).Order(propertyName);
		}

		/// <summary>
		/// Unlike the type-only queries, this one hands the owner object to the descriptor along
		/// with the property name.
		/// </summary>
		public virtual bool IsRequired(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).IsRequired(propertyName, propertyOwner);
		}

		public virtual int? MinLength(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).MinLength(propertyName, propertyOwner);
		}

		public virtual int? MaxLength(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).MaxLength(propertyName, propertyOwner);
		}

		public virtual string XmlDataType(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).XmlDataType(propertyName, propertyOwner);
		}

		public virtual bool IsReadOnly(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).IsReadOnly(propertyName, propertyOwner);
		}

		public virtual string RegexPattern(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).RegexPattern(propertyName, propertyOwner);
		}

		public virtual string ValidationError(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).ValidationError(propertyName, propertyOwner);
		}

		public virtual bool IsValidationErrorVisible(Type ownerType, string propertyName)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).IsValidationErrorVisible(propertyName);
		}

		public virtual EnumValueInfo[] EnumValues(Type ownerType, string propertyName, object propertyOwner)
		{
			return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(ownerType).EnumValues(propertyName, propertyOwner);
		}
	}
}
