/*
 * Collects a map from format description to a factory delegate that yields a data writer for
 * TData, then Build hands that map to a WriterResolver inside a new ExporterService. Writers are
 * added one at a time, as ready instances, or by scanning assemblies for attributed types.
 * Type-based factories read the resolver field only when invoked, so the resolver set last, even
 * after registration, is the one used.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.DataWriters;

namespace Dalbeno.Exporter.Configuration
{
    /// <summary>
    /// Wbudowany kontener DI, reprezentuje sam Eksporter
    /// </summary>
    /// <typeparam name="TData">Typ danych, które obsługuje Eksporter</typeparam>
    sealed class ExporterBuilder<TData> : IConfigureExporter<TData>, IConfigureDataWriterFactory<TData>, ISelectDataWriters
    {
        private Func<Type, object> _resolver;
        /// <summary>
        /// Keys must be distinct: Add throws ArgumentException when a format equal to a registered
        /// one is added again, including through scanning.
        /// </summary>
        private readonly Dictionary<FormatDescription, Func<object>> _formats;

        internal ExporterBuilder(Func<Type, object> resolver)
        {
            _resolver = resolver;
            _formats = new Dictionary<FormatDescription, Func<object>>();
        }

        internal IExporter<TData> Build()
        {
            return new ExporterService<TData>(new WriterResolver<TData>(_formats));
        }

        public IConfigureDataWriterFactory<TData> SetInstanceFactory(Func<Type, object> resolver)
        {
            _resolver = resolver;
            return this;
        }

        public IConfigureExporter<TData> RegisterDataWriter(FormatDescription format, Type dataWriterType)
        {
            // Only the type is checked here; the instance is created later by the resolver.
            if (!typeof(IDataWriter<TData>).IsAssignableFrom(dataWriterType))
                throw new ArgumentException(string.Format("Type {0} must implement {1}",
                    dataWriterType, typeof(IDataWriter<TData>)), "dataWriterType");

            _formats.Add(format, () => _resolver(dataWriterType));
            return this;
        }

        public IConfigureExporter<TData> RegisterDataWriter(FormatDescription format, IDataWriter<TData> dataWriter)
        {
            // The same instance is returned on every call.
            _formats.Add(format, () => dataWriter);
            return this;
        }

        public IConfigureExporter<TData> RegisterDataWriters(Action<ISelectDataWriters> select)
        {
            select(this);
            return this;
        }

        public void FromAssemblyOf(Type type)
        {
            FromAssembly(type.Assembly);
        }

        public void FromAssemblyOf<T>()
        {
            FromAssemblyOf(typeof (T));
        }

        public void FromAssemblies(params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
                FromAssembly(assembly);
        }

        /// <summary>
        /// Static in a generic class, so the cache of matching types is kept per TData and per
        /// assembly, shared by all builders of that TData.
        /// </summary>
        private readonly static ConcurrentDictionary<Assembly, Type[]> _inspectedAssemblies = new ConcurrentDictionary<Assembly, Type[]>();

        private void FromAssembly(Assembly assembly)
        {
            foreach (var dataWriterType in _inspectedAssemblies.GetOrAdd(assembly,
                a => a.GetTypes().Where(t => typeof (IDataWriter<TData>).IsAssignableFrom(t)).ToArray()))
            {
                // The attribute is looked up without inheritance; matching types lacking it are
                // skipped.
                var format = dataWriterType.GetCustomAttributes(typeof (FormatAttribute), false).FirstOrDefault() as FormatAttribute;
                if (format != null)
                {
                    var fd = new FormatDescription(format.Name, format.FileExtension);
                    RegisterDataWriter(fd, dataWriterType);
                }
            }
        }
    }
}
