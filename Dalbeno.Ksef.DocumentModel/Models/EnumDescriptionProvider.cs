using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Finds the descriptor of an enum type: one of the explicit descriptors of this assembly,
    /// found at first use, or the generic EnumDescriptor&lt;TEnum&gt; for the others.
    /// </summary>
    public static class EnumDescriptionProvider
    {
        private static readonly Dictionary<Type, IEnumDescriptor> _descriptors = CreateDescriptors();

        public static List<EnumValueInfo> GetEnumDescriptions(Type enumType)
        {
            return GetDescriptor(enumType).GetEnumValues();
        }

        public static List<EnumValueInfo> GetNullableEnumDescriptions(Type enumType)
        {
            return GetDescriptor(enumType).GetNullableEnumValues();
        }

        private static IEnumDescriptor GetDescriptor(Type enumType)
        {
            lock (_descriptors)
            {
                if (!_descriptors.TryGetValue(enumType, out var descriptor))
                {
                    descriptor = (IEnumDescriptor)Activator.CreateInstance(typeof(EnumDescriptor<>).MakeGenericType(enumType));
                    _descriptors.Add(enumType, descriptor);
                }
                return descriptor;
            }
        }

        private static Dictionary<Type, IEnumDescriptor> CreateDescriptors()
        {
            var descriptors = new Dictionary<Type, IEnumDescriptor>();
            var types = typeof(IEnumDescriptor).Assembly.GetTypes()
                .Where(t => typeof(IEnumDescriptor).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var type in types)
            {
                var descriptor = (IEnumDescriptor)Activator.CreateInstance(type);
                // FA(1) and FA(2) both describe the enums they share; the first found is kept.
                if (!descriptors.ContainsKey(descriptor.EnumType))
                    descriptors.Add(descriptor.EnumType, descriptor);
            }
            return descriptors;
        }
    }
}
