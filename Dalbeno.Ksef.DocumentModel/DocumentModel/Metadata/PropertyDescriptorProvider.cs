/*
 * Holds one IPropertyDescriptor per owner type and answers lookups from that dictionary. The
 * default Instance is filled once, when the static property is first initialized, with every
 * concrete non-generic-definition implementation found in the interface's assembly. Any type that
 * has no registered descriptor gets a generic PropertyDescriptor<T> for it, created on first
 * request and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata
{
	public class PropertyDescriptorProvider
    {
	    public static PropertyDescriptorProvider Instance { get; set; } = CreateDefaultInstance();
        /// <summary>
        /// Keyed by owner type; Register and the lazy path both use Add, so a second entry for the
        /// same type throws ArgumentException.
        /// </summary>
        private readonly Dictionary<Type, IPropertyDescriptor> _descriptors = new Dictionary<Type, IPropertyDescriptor>();

        public IPropertyDescriptor GetPropertyDescriptor(Type propertyOwnerType)
        {
            IPropertyDescriptor descriptor;
            _descriptors.TryGetValue(propertyOwnerType, out descriptor);
            if (descriptor == null)
            {
                // Closes PropertyDescriptor<> over the requested type, e.g.
                // PropertyDescriptor<Invoice> for typeof(Invoice), through its parameterless
                // constructor.
                descriptor = (IPropertyDescriptor)Activator.CreateInstance(typeof(PropertyDescriptor<>).MakeGenericType(propertyOwnerType));
                // Stored under the descriptor's own PropertyOwnerType, not under the requested
                // key.
                _descriptors.Add(descriptor.PropertyOwnerType, descriptor);
            }
            return descriptor;
        }

        public void Register(Type propertyOwnerType, IPropertyDescriptor descriptor)
        {
            _descriptors.Add(propertyOwnerType, descriptor);
        }

        private static PropertyDescriptorProvider CreateDefaultInstance()
        {
            var provider = new PropertyDescriptorProvider();
            var propertyDescriptorInterfaceType = typeof(IPropertyDescriptor);
            // Needs a parameterless constructor on each matching type; two descriptors for one
            // owner type make Register throw during static initialization.
            foreach (var type in propertyDescriptorInterfaceType.Assembly.GetTypes().Where(x => x.GetInterfaces().Any(i => i == propertyDescriptorInterfaceType)).Where(x => !x.IsAbstract && !x.IsGenericTypeDefinition))
            {
                var descriptor = (IPropertyDescriptor)Activator.CreateInstance(type);
                provider.Register(descriptor.PropertyOwnerType, descriptor);
            }
            return provider;
        }
    }
}
